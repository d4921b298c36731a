using Ac.Mui;

namespace NorneLio.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        public static string GetText(string code, string defaultValue)
        {
            return Localization.GetString(code, defaultValue);
        }
    }
}
