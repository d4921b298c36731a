namespace NorneLio.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        Standard,
        Sloped
    }
}
