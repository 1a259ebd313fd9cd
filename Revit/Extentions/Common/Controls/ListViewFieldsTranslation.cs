/*
 * Maps three known group names to localized labels and returns any other value unchanged.
 */
using System.Windows.Forms;

namespace TorteVia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // When the language is "en", every value returns at once and the lookups below are
            // skipped.
            if (Ac.Mui.Localization.Language == "en")
                return value;
            if (value == "Identity Data")
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            if (value == "Other")
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            if (value == "Graphics")
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            // Any name not matched above, null included, falls through to here unchanged.
            return value;
        }
    }
}
