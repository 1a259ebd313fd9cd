using System.Collections.Generic;
using TorteVia.Geometry.Extensions;
using TorteVia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace TorteVia.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        /// <summary>
        /// Gets or sets the measure line used for dimensioning.
        /// </summary>
        public virtual Line MeasureLine { get; set; }

        /// <summary>
        /// Gets or sets the references used in the measurement.
        /// </summary>
        public virtual ReferenceArray References { get; set; }

        /// <summary>
        /// Gets or sets duplicate references.
        /// </summary>
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        /// <summary>
        /// Gets or sets the direction of the framing.
        /// </summary>
        public virtual XYZ Direction { get; set; }

        /// <summary>
        /// Gets or sets the MeasurementCategory.
        /// </summary>
        public MeasurementCategory MeasurementCategoryType { get; set; } = default;

        /// <summary>
        /// Gets or sets Measurement Tag.
        /// </summary>
		public string Tag { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementBase"/> class.
        /// </summary>
        public MeasurementBase()
        {
            // Initialize assigns virtual properties, so any derived override of them runs before
            // the derived constructor body has set its own fields.
            Initialize();
        }

        /// <summary>
        /// Initializes the measurement base.
        /// </summary>
        private void Initialize()
        {
            References = new ReferenceArray();
            // References and DuplicateReferences start empty rather than null, so callers can add
            // to them straight away.
            DuplicateReferences = [];
            // Direction starts as the zero vector, so it carries no direction until it is set.
            Direction = XYZ.Zero;
        }

        /// <summary>
        /// Moves the measurement to a new point.
        /// </summary>
        /// <param name="point">The new point to move to.</param>
        public virtual void MoveTo(XYZ point)
        {
            // The constructor leaves MeasureLine unset, so it must be assigned before MoveTo is
            // called; the moved line is stored back into the property.
            MeasureLine = MeasureLine.MoveTo(point);
        }
        /// <summary>
        /// Is the MeasurementCategory a Sloped?
        /// </summary>
        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
