/*
 * Holds a Revit category id, an optional family id, a type id and a preview bitmap, plus a
 * separate NoImage flag. It stores data only and does no Revit lookups.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace TorteVia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Neither constructor sets this flag and it is not derived from PreviewImage, so it stays
        /// false until a caller sets it.
        /// </summary>
        public bool NoImage { get; set; }
        /// <summary>
        /// Leaves the family id null, so FamilyId returns null unless it is assigned later.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }
        public ElementId TypeId
        {
            get => _typeId;
            set => _typeId = value;
        }

        public ElementId FamilyId
        {
            get => _familyId;
            set => _familyId = value;
        }

        /// <summary>
        /// Keeps the bitmap reference as given; nothing here copies or disposes it.
        /// </summary>
        public Bitmap PreviewImage
        {
            get => _previewImage;
            set => _previewImage = value;
        }

        public ElementId CategoryId
        {
            get => _categoryId;
            set => _categoryId = value;
        }
    }
}
