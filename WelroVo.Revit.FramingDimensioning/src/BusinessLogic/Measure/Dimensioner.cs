using Autodesk.Revit.DB;

namespace WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Creates dimensions of its <see cref="DimensionType"/>.
    /// </summary>
    public class Dimensioner
    {
        private Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        /// <summary>
        /// Creates the dimension of the measurement's line and references in the view, in a transaction.
        /// </summary>
        public Dimension CreateDimension(MeasurementBase measurement, View view)
        {
            using var transaction = new Transaction(_doc, "Create dimension");
            transaction.Start();
            Dimension dimension = _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
            transaction.Commit();
            return dimension;
        }
    }
}
