using Autodesk.Revit.DB;

using WelroVo.Geometry.Extensions;
using WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

using System.Collections.Generic;

namespace WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure
{
    // Clase para información del path de la cota
    public class MeasurementBase
    {

        #region Private Fields
        #endregion

        #region Public Properties

        /// <summary>
        /// Both sloped-framing directions stay null until assigned; the constructor leaves them
        /// unset.
        /// </summary>
        public XYZ RealMeasurementDirectionInSlopedStrFraming
        { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming
        { get; set; }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        public bool FlipDimension
        { get; set; }

        /// <summary>
        /// Línea para generar el Geometric Element de la cota.
        /// </summary>
        public virtual Line MeasureLine
        { get; set; }

        /// <summary>
        /// Almacena los pares de referencias que se intersectan con la línea de <see cref="MeasureLine"/>
        /// </summary>
        public virtual ReferenceArray References
        { get; set; }

        /// <summary>
        /// Almacena las referencias que se repiten, esto es considerado cuando la
        /// <see cref="MeasureLine"/> intersecta perpendicularmente o paralelamente el diámetro medio de
        /// una columna o estructura vertical similar.
        /// </summary>
        /// <remarks> 
        /// La cadena que se tiene como llave proviene de <see cref="Reference.ConvertToStableRepresentation(Autodesk.Revit.DB.Document)"/>
        /// </remarks>
        public virtual Dictionary<string, Reference> DuplicateReferences
        { get; set; }

        /// <summary>
        /// Dirección de la línea de muestreo
        /// </summary>
        public virtual XYZ Direction
        { get; set; }

        /// <summary>
        /// Classified in different categories
        /// </summary>
        public MeasurementCategory MeasurementCategoryType
        { get; set; }

        /// <summary>
        /// Almacena el código categorizador de la línea de muestreo
        /// </summary>
        public string Tag
        { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor main de <see cref="MeasurementBase"/>
        /// </summary>
        public MeasurementBase()
        {
            Initialize();
        }
        #endregion

        #region Private Methods
        private void Initialize()
        {
            // Collections start empty rather than null, but the public setters can still replace
            // them with null.
            References = new ReferenceArray();
            // One reference per stable-representation string; adding an existing key with Add
            // throws.
            DuplicateReferences = new Dictionary<string, Reference>();
            // Direction starts as the zero vector, not null, so treat a zero length as not yet
            // set.
            Direction = XYZ.Zero;
        }

        #endregion

        #region Protected Methods
        #endregion

        #region Public Methods


        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine is never set by the constructor, so assign it before calling this. The
            // result of MoveTo replaces the stored line.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        /// <summary>
        /// Return true if MeasurementCategoryType equal to <see cref="MeasurementCategory.Sloped"/>
        /// </summary>
        /// <returns> Return true if MeasurementCategoryType equal to <see cref="MeasurementCategory.Sloped"/> .</returns>
        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType is MeasurementCategory.Sloped;
        }


        #endregion
    }
}
