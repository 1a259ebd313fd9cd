/*
 * An empty theme class that implements IThemeResources.
 */
namespace TorteVia.Wpf.Styles;

internal class CommonTheme : IThemeResources
{
}
