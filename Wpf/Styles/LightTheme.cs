/*
 * An empty light theme class that implements IThemeResources.
 */
namespace TorteVia.Wpf.Styles;

internal class LightTheme : IThemeResources
{
}
