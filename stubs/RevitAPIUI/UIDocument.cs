// Stand-in for Revit's UIDocument (see TaskDialog.cs).
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document) => Document = document;

        public Document Document { get; }
        public View ActiveView => Document.ActiveView;
    }
}
