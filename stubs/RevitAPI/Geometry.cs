// Stand-in for Revit's geometry types (see Elements.cs).
using System;
using System.Collections.Generic;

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
        public static XYZ BasisZ { get; } = new(0, 0, 1);
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source) => DistanceTo(source) < 1e-9;
        public double DistanceTo(XYZ source) => (this - source).GetLength();
        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);

        public XYZ Normalize() => this * (1 / GetLength());
        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;
        public XYZ CrossProduct(XYZ source) => new(Y * source.Z - Z * source.Y, Z * source.X - X * source.Z, X * source.Y - Y * source.X);

        public static XYZ operator +(XYZ left, XYZ right) => new(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        public static XYZ operator -(XYZ left, XYZ right) => new(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        public static XYZ operator *(XYZ left, double value) => new(left.X * value, left.Y * value, left.Z * value);

        public override string ToString() => FormattableString.Invariant($"({X:F9}, {Y:F9}, {Z:F9})");
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end) => _endPoints = new[] { start, end };

        public XYZ GetEndPoint(int index) => _endPoints[index];
        /// <summary>
        /// Always a reference here; Revit gives null for a curve not taken from an element, such as
        /// one made by CreateBound.
        /// </summary>
        public Reference GetEndPointReference(int index) => new(_endPoints[index]);
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        /// <summary>
        /// Takes any points, even equal ones, where Revit throws below its short-curve tolerance;
        /// equal points make Dimension.Value NaN here.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new(endpoint1, endpoint2);
    }

    public class Reference
    {
        internal Reference(XYZ globalPoint) => GlobalPoint = globalPoint;

        /// <summary>The point where the reference stands.</summary>
        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new();

        public int Size => _references.Count;
        public Reference this[int index] => _references[index];
        public void Append(Reference reference) => _references.Add(reference);
    }

    public abstract class Location
    {
    }

    public class LocationCurve : Location
    {
        /// <summary>Public in the stand-in only.</summary>
        public LocationCurve(Curve curve) => Curve = curve;

        public Curve Curve { get; }
    }
}

namespace Autodesk.Revit.DB
{
    public class Rectangle
    {
        public Rectangle(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
    }
}
