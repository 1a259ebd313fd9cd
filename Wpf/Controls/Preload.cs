namespace TorteVia.Wpf.Controls
{
    /// <summary>
    /// Creating one loads this library early.
    /// </summary>
    public class Preload
    {
        public Preload()
        {
        }
    }
}
