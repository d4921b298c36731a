/*
 * Mutable holder for a Ridge, its left and right ProfileSegment, a ridge beam count and a
 * RidgeBlock, with no logic.
 */
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public Ridge Ridge;
        public ProfileSegment SegmentOnLeft;
        public ProfileSegment SegmentOnRight;
        /// <summary>
        /// Starts at zero; nothing here limits its range.
        /// </summary>
        public int CountOfRidgeBeams;
        public RidgeBlock RidgeBlock;
       
    }


}
