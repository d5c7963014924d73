/*
 * Looks up a dimension type in the document by element id; the cast throws when the element found
 * is not a DimensionType.
 */
using Autodesk.Revit.DB;

namespace WelroVo.Revit.FramingDimensioning.DataAccess.Repositories
{
    public class DimensionTypesRepository
    {
        private Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        public DimensionType GetDimensionType(ElementId id)
        {
            return (DimensionType)_doc.GetElement(id);
        }
    }
}
