namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The kind of host a frame is laid out in.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }

    public enum StudType
    {
        INVALID,
        TopStud,
        BottomStud,
        VerticalStud,
        NoggingStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        TopCrippleStud,
        BottomCripleStud
    }
}
