namespace NorneLio.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomConnectionBase
    {
    }
}
