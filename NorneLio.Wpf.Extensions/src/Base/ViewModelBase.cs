namespace NorneLio.Wpf.Extensions.Base
{
    using System;

    /// <summary>
    /// The protocol between a window and its view model: the window calls ViewLoaded once it is
    /// loaded, asks CanClose before it closes, and closes itself when the view model raises Close
    /// through CloseView.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public virtual void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }

    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
