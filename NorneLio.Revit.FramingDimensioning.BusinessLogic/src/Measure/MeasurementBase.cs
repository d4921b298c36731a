using System.Collections.Generic;
using Autodesk.Revit.DB;
using NorneLio.Geometry.Extensions;
using NorneLio.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace NorneLio.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        /// <summary>
        /// Line of the measurement that will shown to the user.
        /// The line must be Unbounded otherwise it may cause an error in creating the dimension  
        /// </summary>
        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        /// <summary>
        /// Key: Unique id of the reference in string
        /// Values: the reference
        /// </summary>
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            // Both collections start empty, so callers can add references without null checks.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // Direction starts as the zero vector, so readers must allow for zero length until a
            // caller sets it.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // Expects MeasureLine to be set first; the line returned by MoveTo replaces the stored
            // one.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        /// <summary>
        /// True only for the Sloped category.
        /// </summary>
        public bool IsSlopedStrFraming() => MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
