namespace TorteVia.Wpf.Common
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
