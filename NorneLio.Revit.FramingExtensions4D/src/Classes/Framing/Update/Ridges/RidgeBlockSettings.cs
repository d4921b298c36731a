/*
 * Two ridge options, both true by default when a settings object is created.
 */
namespace NorneLio.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;
        public bool AllowOnlyOneHighestRidge { get; set; } = true;
    }
}
