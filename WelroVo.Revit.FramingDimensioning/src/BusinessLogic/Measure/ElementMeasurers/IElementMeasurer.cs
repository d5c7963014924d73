/*
 * Contract for measuring one item into the Revit dimensions created for it.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
