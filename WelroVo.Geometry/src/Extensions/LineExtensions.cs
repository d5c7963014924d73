using Autodesk.Revit.DB;

namespace WelroVo.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The same line, with the same direction and length, moved so that it starts at the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            return Line.CreateBound(point, point + (CurveUtils.GetEndPoint(line, 1) - CurveUtils.GetEndPoint(line, 0)));
        }
    }
}
