/*
 * Gathers the shared names and switches for a rules-driven connection feature: rule configuration
 * file names, element parameter names, the rule field names for connection type, direction and
 * intersection search, and behaviour flags. Most values are compile-time constants, while the two
 * flags and the order list are static and can change at runtime.
 */
using System.Collections.Generic;

namespace NorneLio.Revit.Extentions.VB;

public class GlobalConstantsIE
{
    internal const string RulesConfigurationChangesVersion = "1.1";
    internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
    internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
    internal const string ElementGroupingRoomNumber = "RoomNumber";
    internal const string RoomPowerParameterName = "Design Heating Load";
    internal const string ElementTypePowerParameterName = "Power";
    internal const string HostID = "HostID";
    internal const string BeamDetailType = "Beam Detail Type";
    internal const string H3 = "H3";
    internal const string ColumnDetailType = "Column Detail Type";
    internal const string DistanceTo_ParameterName = "Distance To";
    internal const string ConnectionRotation_ParameterName = "Connection Rotation";

    /// <summary>
    /// Public, unlike the other members, so it can be read from outside this assembly.
    /// </summary>
    public const string ConnectionType_RuleParameterName = "ConnectionType";
    internal const string ConnectionType_V_RuleParameterName = "V"; //Vertical element
    internal const string ConnectionType_H_RuleParameterName = "H"; //Horizontal element

    internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";

    internal const string Connect2Category_RuleParameterName = "Connect2Category";

    internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
    internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
    internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
    /// <summary>
    /// Being const, the value is built into any code that uses it, so changing it means rebuilding
    /// that code too.
    /// </summary>
    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
    internal const bool AllowVerticalElementsInSplit = true;
    internal const string Rule_FieldName = "Rule";

    /// <summary>
    /// Static and writable, so a change here is seen by every user in the process.
    /// </summary>
    internal static bool ShowAdditionalParameters = true;
    internal static bool IsSmartHangers = false;

    /// <summary>
    /// Several entries repeat the values of the rule field constants above as literals, so renaming
    /// one of those constants means updating this list as well.
    /// </summary>
    internal static List<string> SmartHangersRulesOrder = new()
    {
        "LayoutRule",
        "LayoutRuleValue",
        "Justification",
        "SEExtension",
        "SEExtensionOption",
        "Offset",
        "ConnectionType",
        "ConnectionDirection",
        "Connect2Category",
        "IntersectionCategory",
        "IntersectionFamilyType"
    };
}
