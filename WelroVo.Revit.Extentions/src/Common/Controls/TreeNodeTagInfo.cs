/*
 * Bundles a category id, an optional family id, a type id and a preview bitmap into one mutable
 * object, with a settable property for each.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.ExtensibleStorage;
using System.Drawing;
using System.Windows.Forms;

namespace WelroVo.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        ElementId _categoryId;
        Bitmap _previewImage;
        ElementId _typeId;
        ElementId _familyId;

        /// <summary>
        /// Neither constructor sets this flag, and nothing ties it to PreviewImage, so it can stay
        /// false while the image is null.
        /// </summary>
        public bool NoImage { get; set; } = false;
        /// <summary>
        /// Leaves the family id null.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId ,Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }
        /// <summary>
        /// The family id comes between the category and type ids here.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }
        public ElementId TypeId { get => _typeId; set => _typeId = value; }
        public ElementId FamilyId { get => _familyId; set => _familyId = value; }
        public Bitmap PreviewImage { get => _previewImage; set => _previewImage = value; }
        public ElementId CategoryId { get => _categoryId; set => _categoryId = value; }
    }
}
