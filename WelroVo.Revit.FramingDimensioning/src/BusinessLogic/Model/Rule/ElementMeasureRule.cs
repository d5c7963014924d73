using Autodesk.Revit.DB;

namespace WelroVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// How an element is measured: the dimension type, and the distance of the dimension line from the element.
    /// </summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
        public double Offset { get; set; }
    }
}
