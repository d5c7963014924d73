using Autodesk.Revit.DB;

namespace WelroVo.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both lines have the same two end points within Revit's tolerance, in either order.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            XYZ start = CurveUtils.GetEndPoint(first, 0), end = CurveUtils.GetEndPoint(first, 1);
            XYZ otherStart = CurveUtils.GetEndPoint(second, 0), otherEnd = CurveUtils.GetEndPoint(second, 1);
            return (start.IsAlmostEqualTo(otherStart) && end.IsAlmostEqualTo(otherEnd))
                   || (start.IsAlmostEqualTo(otherEnd) && end.IsAlmostEqualTo(otherStart));
        }
    }
}
