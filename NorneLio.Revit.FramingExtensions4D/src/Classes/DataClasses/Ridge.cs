namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class Ridge
    {
    }
}
