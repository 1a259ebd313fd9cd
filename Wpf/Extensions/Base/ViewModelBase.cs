using System;

namespace TorteVia.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that the dialog windows host; a window closes when Close is raised.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
