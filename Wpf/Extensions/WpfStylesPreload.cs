namespace TorteVia.Wpf.Extensions
{
    /// <summary>
    /// Creating one loads this library early.
    /// </summary>
    public class WpfStylesPreload
    {
        public WpfStylesPreload()
        {
        }
    }
}
