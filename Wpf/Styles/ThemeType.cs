/*
 * Chooses the theme: Light or Dark.
 */
namespace TorteVia.Wpf.Styles;

internal enum ThemeType
{
	Light,
	Dark
}
