/*
 * Holds a Revit UI document and gives its database document, which is read through UiDoc again on
 * each access.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
        public Document Doc => UiDoc.Document;
    }
}
