using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace WelroVo.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash combines both end points' text regardless of order, so a line and its
                // reverse, which Equals accepts, hash alike.
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            }
            catch { }

            // Falls back to the object's own hash when reading end points throws.
            return obj.GetHashCode();
        }
    }
}
