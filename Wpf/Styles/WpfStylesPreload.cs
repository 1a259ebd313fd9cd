namespace TorteVia.Wpf.Styles;

/// <summary>
/// Creating one loads this library early.
/// </summary>
public class WpfStylesPreload
{
	public WpfStylesPreload()
	{
	}
}
