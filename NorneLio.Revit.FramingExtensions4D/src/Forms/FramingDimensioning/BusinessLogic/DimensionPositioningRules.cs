namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// Where the dimension lines of an element go.
    /// </summary>
    public enum DimensionPositioningRules
    {
        TopLeft,
        NearestSide
    }
}
