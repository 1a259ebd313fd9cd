namespace TorteVia.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Creating one loads this library early.
    /// </summary>
    public class HelpItem
    {
        public HelpItem()
        {
        }
    }
}
