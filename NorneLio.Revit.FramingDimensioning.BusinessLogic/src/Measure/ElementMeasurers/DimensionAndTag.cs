/*
 * Holds a Revit dimension and an independent tag together as one mutable pair.
 */
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension
        {
            get; set;
        }
        public IndependentTag Tag
        {
            get; set;
        }
        /// <summary>
        /// Stores both references as given, with no null check.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
