using System.IO;
using Ac.Mui;
using Autodesk.Revit.DB.Structure;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        public static string GetString(string code, string defaultValue)
        {
            return Localization.GetString(code, defaultValue);
        }
    }

    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file name for the current language: "name_de.png" for German, the name itself for
        /// English.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            if (Localization.Language == "en")
                return fileName;
            return Path.GetFileNameWithoutExtension(fileName) + "_" + Localization.Language + Path.GetExtension(fileName);
        }
    }

    public static class StudTypeUtilities
    {
        /// <summary>
        /// The caption of a stud type, translated when a translation exists; blank for INVALID.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            if (studType == StudType.INVALID)
                return "";
            return FramingLocalizationUtils.GetString("enumStudType" + studType, studType.ToString());
        }
    }
}
