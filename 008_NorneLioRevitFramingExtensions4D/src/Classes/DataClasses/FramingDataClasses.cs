namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class Ridge
    {
    }
}

namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    public class ProfileSegment
    {
    }
}

namespace NorneLio.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomConnectionBase
    {
    }
}

namespace NorneLio.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzed
    {
    }
}

namespace NorneLio.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides whether an opening's curve may be framed.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c);
    }
}

namespace NorneLio.Revit.FramingExtensions4D.FramingJoins
{
    public enum FrameEndType
    {
        _0Y2X
    }
}

namespace NorneLio.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    public class TaggingConfiguration
    {
    }
}
