using System.Runtime.CompilerServices;

namespace TorteVia.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text for the key from this assembly's strings, or the default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string key, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(key, defaultValue);
        }
    }
}
