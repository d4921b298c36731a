namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// A caption of a settings group and the suffixes of the 2D and 3D pictures it shows on hover.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
