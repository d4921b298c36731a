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

namespace NorneLio.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the window as its XAML defines it.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window window)
        {
        }
    }
}
