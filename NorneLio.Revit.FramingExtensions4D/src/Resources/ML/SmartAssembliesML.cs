using System.Collections.Generic;
using Ac.Mui;

namespace NorneLio.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>The codes of the smart-assemblies texts.</summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = "SmartAssemblies.warnSettingAssemblyViewNameFailed";
    }

    /// <summary>
    /// The smart-assemblies texts: translated when a translation exists, else the English text.
    /// </summary>
    public static class SmartAssembliesML
    {
        private static readonly Dictionary<string, string> English = new Dictionary<string, string>
        {
            { SmartAssemblies.warnSettingAssemblyViewNameFailed, "The assembly view could not be named \"{0}\"." }
        };

        public static string GetString(string code)
        {
            return Localization.GetString(code, English.TryGetValue(code, out string text) ? text : code);
        }
    }
}
