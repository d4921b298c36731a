namespace NorneLio.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure
{
    /// <summary>
    /// The kinds of item that framing dimensioning measures.
    /// </summary>
    public enum DimensionableItemType
    {
        Eaves,
        SlopedEaves,
        Opening,
        StandartCut,
        NonStandartCut,
        StandartCutValue,
        PinnedCut,
        HorisontalHip,
        WideningSpandrel,
        RegionBoundary
    }
}
