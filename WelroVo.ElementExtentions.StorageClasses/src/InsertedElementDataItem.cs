/*
 * Pairs an inserted Revit element with its related element, as two public fields.
 */
using Autodesk.Revit.DB;

namespace WelroVo.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
