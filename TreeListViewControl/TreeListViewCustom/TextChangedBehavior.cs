namespace TorteVia.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Creating one loads this library early.
    /// </summary>
    public class TextChangedBehavior
    {
        public TextChangedBehavior()
        {
        }
    }
}
