using System.Reflection;
using System.Runtime.CompilerServices;

namespace TorteVia.SmartBrowser.Mui
{
    /// <summary>
    /// Callers never pass an assembly themselves; GetString supplies it for every lookup.
    /// </summary>
    public static class SmartBrowserMui
    {
        [MethodImpl(MethodImplOptions.NoInlining)]//must be NoInling to get calling assembly
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // GetCallingAssembly yields the assembly that calls GetString, so each caller gets its
            // own strings.
            return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue, null, false, false);
        }

        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {

        }
    }
}
