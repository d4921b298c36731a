using System.Windows;

namespace NorneLio.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window after its XAML is loaded, before it gets its view model.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window window);
    }
}
