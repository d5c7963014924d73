/*
 * Dimensions one Revit element by following a stored measure rule. Each Measure call builds a
 * fresh ElementMeasurerGeneric from the document container's UI document, wrapping the configured
 * view in a value provider when one is set. It then sets the measurer's dimension type from the
 * repository before handing the element, rule and view to MeasureElement.
 */
using Autodesk.Revit.DB;
using WelroVo.ElementExtentions;
using WelroVo.ElementUtils;
using WelroVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using WelroVo.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _documentContainer;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;
        public SingleElementMeasurerGeneric(DocumentContainer documentContainer, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _documentContainer = documentContainer;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            // A null item skips measuring and returns null rather than an empty list.
            IList<Dimension> dims = null;
            if (item != null)
            {
                ElementMeasurerGeneric measurer;
                // Without a view the measurer gets only the UI document, and null is still passed
                // as the view to MeasureElement.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_documentContainer.UiDoc,new WelroVo.Common.ValueProviders.Implementations.QuickProvider<View>(_view) );
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_documentContainer.UiDoc);
                }
                
                
                // The rule's dimension type is looked up by id in the repository and assigned
                // before measuring.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                dims = measurer.MeasureElement(item, _measurementRule,_view);
            }

            return dims;
        }
    }
}
