/*
 * Loads a set of WPF assemblies up front by constructing one object from a type in each and
 * discarding it at once.
 */
using TorteVia.Wpf.Common;
using TorteVia.Wpf.Controls;
using TorteVia.Wpf.Extensions;
using TorteVia.Wpf.Styles;
using Ac.WpfControls;
using TorteVia.TreeListViewControl;
using TorteVia.HelpWindow;
using Microsoft.Xaml.Behaviors;

namespace TorteVia.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Constructing an instance makes the runtime load the type's assembly and initialize
            // the type; the discard keeps no reference, so each object can be collected right
            // after.
            _ = new TorteVia.Wpf.Extensions.WpfStylesPreload();
            _ = new TorteVia.Wpf.Styles.WpfStylesPreload();
            _ = new TorteVia.Wpf.Controls.Preload();
            _ = new TorteVia.Wpf.Common.Preload();
            _ = new Ac.WpfControls.IntegerUpDown();
            _ = new TorteVia.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            _ = new TorteVia.HelpWindow.ToolTipModlessWindow.HelpItem();
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
