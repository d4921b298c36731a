/*
 * Hosts a ViewModelBase data context in a window. The model is told once that the window has
 * loaded, can veto closing, and is closed with the window, while CloseView shuts the window with a
 * given dialog result.
 */
using System.ComponentModel;
using System.Windows;
using NorneLio.BimTreeCore.UI.ParametersSelection;
using NorneLio.Wpf.Extensions.Base;

namespace NorneLio.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            Wpf.Preload.Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Removing the handler keeps ViewLoaded to a single call even if Loaded fires again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (ViewModelBase)DataContext;
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }
            // Detaching first stops the model's Close event from calling back into CloseView while
            // the model closes.
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
