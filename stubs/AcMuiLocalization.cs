// Replacement of Ac.Mui.Localization, an outside localization library that is not served: looks strings
// up in key=value lines of the file "<assembly name>.<Language>.txt" beside the assembly (where it was
// loaded from, before any shadow copy).
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        /// <summary>
        /// The default comes back when the file or the key is missing; the last three arguments are
        /// taken as the callers pass them and not used.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue, object arguments, bool option1, bool option2)
        {
            var file = Path.Combine(Path.GetDirectoryName(new Uri(assembly.CodeBase).LocalPath), $"{assembly.GetName().Name}.{Language}.txt");
            if (File.Exists(file))
            {
                foreach (var line in File.ReadAllLines(file))
                {
                    var at = line.IndexOf('=');
                    if (at > 0 && line.Substring(0, at) == key)
                        return line.Substring(at + 1);
                }
            }
            return defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue) =>
            GetString(Assembly.GetCallingAssembly(), key, defaultValue, null, false, false);

        /// <summary>
        /// Sets the Text of the container and of every control in it, keyed by the control's Name,
        /// from the strings of the container's assembly.
        /// </summary>
        public static void SetControlsText(Control container) => SetControlText(container.GetType().Assembly, container);

        private static void SetControlText(Assembly assembly, Control control)
        {
            control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
            foreach (Control child in control.Controls)
                SetControlText(assembly, child);
        }
    }
}
