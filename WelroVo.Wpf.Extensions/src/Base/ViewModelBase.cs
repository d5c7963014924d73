using System;

namespace WelroVo.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that views show: the view calls <see cref="ViewLoaded"/> once after it has loaded
    /// and asks <see cref="CanClose"/> before it closes; the view model closes its window through
    /// <see cref="Close"/>, to which the window's CloseView is subscribed.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter = null)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
