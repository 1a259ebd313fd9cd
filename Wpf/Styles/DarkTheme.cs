/*
 * An empty dark theme class that implements IThemeResources.
 */
namespace TorteVia.Wpf.Styles;

internal class DarkTheme : IThemeResources
{
}
