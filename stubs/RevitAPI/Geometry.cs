// Stand-in for Revit's geometry types (see Elements.cs).
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero { get; } = new(0, 0, 0);
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source) => DistanceTo(source) < 1e-9;
        public double DistanceTo(XYZ source) => (this - source).GetLength();
        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);

        public static XYZ operator -(XYZ left, XYZ right) => new(left.X - right.X, left.Y - right.Y, left.Z - right.Z);

        public override string ToString() => FormattableString.Invariant($"({X:F9}, {Y:F9}, {Z:F9})");
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end) => _endPoints = new[] { start, end };

        public XYZ GetEndPoint(int index) => _endPoints[index];
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new(endpoint1, endpoint2);
    }
}
