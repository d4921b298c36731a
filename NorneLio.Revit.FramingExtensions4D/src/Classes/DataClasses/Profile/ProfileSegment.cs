namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    public class ProfileSegment
    {
    }
}
