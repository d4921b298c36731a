/*
 * Swaps three group names for localized labels from Ac.Mui.Localization, and returns the text
 * unchanged when the language is English.
 */
namespace NorneLio.Revit.Extentions.Common.Controls;

public class ListViewFieldsTranslation
{
    /// <summary>
    /// Method translates Identitiy Data, Other, Graphics
    /// </summary>
    /// <param name="value">field</param>
    /// <returns>translated value</returns>
    public static string TranslateGroupField(string value)
    {
        // English skips every lookup, so the input comes back as given.
        if (Ac.Mui.Localization.Language == "en") return value;
        if (value == "Identity Data")
            return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
        if (value == "Other")
            return Ac.Mui.Localization.GetString("labelOther", "Other.");
        // Any other name, null included, is returned unchanged.
        return value == "Graphics"
            ? Ac.Mui.Localization.GetString("labelGraphics", "Graphics.")
            : value;
    }
}
