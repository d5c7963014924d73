/*
 * Builds parameter entries that stand for special list choices rather than real parameters, each
 * keyed by a fixed GUID string, and lets callers recognise those entries again by comparing a uid
 * against the same strings. The two caption entries carry only a uid and a localized name, while
 * the sort mark entry is a read-only integer whose source is marked as additional.
 */
using WelroVo.BimCore.Enums;
using WelroVo.BimCore.Models.Parameters;
using Autodesk.Revit.DB;
using static WelroVo.Revit.Extentions.Utilities.TranslationUtilities;

namespace WelroVo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// Public and not readonly, so reassigning it changes both the uid that gets built and what
        /// IsByConfigParam matches.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new(ByConfigParamGuid, GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new(CreateSharedParamGuid, GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        public static ParamInfo ConstructSortMarkNumberParameterData() 
        {
            return new()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.Additional,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }

        /// <summary>
        /// String equality here is ordinal and case-sensitive, so a lowercase copy of the same GUID
        /// does not match.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}
