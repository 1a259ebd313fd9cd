/*
 * Builds one shared resource set and a lookup of per-theme resources, filling both in the
 * constructor with light and dark entries keyed by ThemeType.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TorteVia.Wpf.Styles;

internal class AvailableThemeResources
{
	public IThemeResources CommonResources { get; set; }
	public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

	public AvailableThemeResources()
	{
		CommonResources = new CommonTheme();
		// Add throws on a duplicate key, so each ThemeType can map to only one theme.
		ThemesResources.Add(ThemeType.Light, new LightTheme());
		ThemesResources.Add(ThemeType.Dark, new DarkTheme());
	}
}
