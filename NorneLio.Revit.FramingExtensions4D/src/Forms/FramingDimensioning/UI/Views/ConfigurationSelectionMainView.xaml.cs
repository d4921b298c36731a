/*
 * Dialog for picking a configuration. It builds the XAML, lets an injected initializer adjust the
 * window and binds the view model, then closes itself with the result the view model passes when
 * it raises Close; the Close handler is detached on either close path.
 */
using NorneLio.Common.UI.ViewInitialization;
using NorneLio.Common.UI.ViewInitialization.ViewInitiliazers;
using NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using NorneLio.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer()) { }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            this.InitializeComponent();
            // Runs after InitializeComponent, so the initializer sees the built window, and before
            // the DataContext is set.
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += this.CloseView;
            this.Closing += this.ViewClosing;
        }

        /// <summary>
        /// The bound view model must be a ConfigurationSelectionMainViewModel, or this cast throws
        /// while closing.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= this.CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= this.CloseView;
            // DialogResult can only be set on a window shown with ShowDialog.
            this.DialogResult = result;
            this.Close();
        }
    }
}
