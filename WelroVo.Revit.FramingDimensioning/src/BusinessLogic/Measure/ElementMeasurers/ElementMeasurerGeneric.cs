using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelroVo.Common.ValueProviders.Interfaces;
using WelroVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Collections.Generic;

namespace WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures elements along their location lines, with the <see cref="Dimensioner"/>'s dimension type.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Dimensions the element's length between the references at its two ends, on a line beside the element
        /// at the rule's offset, in the view given, else the provider's, else the active view.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            Curve curve = ((LocationCurve)element.Location).Curve;
            XYZ start = curve.GetEndPoint(0), end = curve.GetEndPoint(1);
            var measurement = new MeasurementBase { Direction = (end - start).Normalize(), MeasureLine = Line.CreateBound(start, end) };
            measurement.MoveTo(start + measurement.Direction.CrossProduct(XYZ.BasisZ).Normalize() * rule.Offset);
            measurement.References.Append(curve.GetEndPointReference(0));
            measurement.References.Append(curve.GetEndPointReference(1));
            return new List<Dimension> { Dimensioner.CreateDimension(measurement, view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView) };
        }
    }
}
