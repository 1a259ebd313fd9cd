/*
 * Builds three special ParamInfo entries, each identified by one of the fixed GUID strings below,
 * and adds string extension methods that tell whether a uid is one of them. Two entries carry only
 * the uid and a translated caption, with an English fallback. The third is described in full as a
 * builtin, read-only integer.
 */
using TorteVia.BimCore.Enums;
using TorteVia.BimCore.Models.Parameters;
using TorteVia.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace TorteVia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// The constructors and the Is checks both read these fields when they run, so a uid
        /// produced here always matches its check.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid,
                TranslationUtilities.GetText("globalCaptionParameterByConfiguration",
                    "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid,
                TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
                    "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// This uses the parameterless constructor and sets properties directly, so it can also set
        /// the source, storage type and read-only flag.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.Builtin,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }

        /// <summary>
        /// String == is ordinal and case-sensitive, so a lowercased or braced GUID returns false,
        /// and so does a null uid, without throwing.
        /// </summary>
        public static bool IsByConfigParam(this string uid)
        {
            return uid == ByConfigParamGuid;
        }

        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }

        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
