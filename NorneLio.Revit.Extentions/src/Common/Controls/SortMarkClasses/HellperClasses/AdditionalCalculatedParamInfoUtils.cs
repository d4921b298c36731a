/*
 * Supplies three fixed GUID strings that mark placeholder entries in parameter lists and builds
 * the matching ParamInfo or ParameterInfo objects with translated captions. It also offers string
 * extension checks that recognise those GUIDs. Callers can mix these entries with real parameters
 * and later tell them apart by passing an entry's Uid to the predicates.
 */
using NorneLio.BimCore.Enums;
using NorneLio.BimCore.Models.Parameters;
using NorneLio.ElementExtentions;
using NorneLio.Revit.Extentions.Utilities;
using EaParamStorType = Autodesk.Revit.DB.StorageType;
using EaParamInfo = NorneLio.ElementExtentions.ParameterInfo;
using Autodesk.Revit.DB;

namespace NorneLio.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        #region Constants

        /// <summary>
        /// The constructors and the predicates both read these fields, so reassigning one changes
        /// what is built and what is matched.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        #endregion
        #region Methods
        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        public static EaParamInfo ConstructCreateSharedParamParameterInfo()
        {
            // Uses the same GUID as the ParamInfo variant, so IsCreateSharedParamGuid recognises
            // either form. It is marked Virtual with storage type None.
            return new EaParamInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), EaParamStorType.None)
            {
                Virtual = true, Uid = CreateSharedParamGuid
            };
        }

        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            // Describes the sort mark number as a read-only integer whose source is the
            // application.
            return new ParamInfo
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.Application,
                ParamStorageType = EaParamStorType.Integer,
                IsReadOnly = true
            };
        }

        /// <summary>
        /// String equality here is ordinal and case-sensitive, so a lower-case copy of the GUID
        /// does not match, and a null uid returns false.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;

        #endregion
    }
}
