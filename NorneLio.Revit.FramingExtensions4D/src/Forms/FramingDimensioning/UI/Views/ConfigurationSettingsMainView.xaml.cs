/*
 * Dialog for editing configuration settings with two separate close paths. When the view model
 * raises Close, the view detaches its Closing handler first, so closing keeps the given result.
 * When the user closes the window directly, the Closing handler calls CloseView(false) on the view
 * model, forces a false result and drops the DataContext.
 */
using NorneLio.Common.UI.ViewInitialization;
using NorneLio.Common.UI.ViewInitialization.ViewInitiliazers;
using NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer()) { }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            this.InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += this.CloseView;
            this.Closing += this.ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Both handlers are removed before CloseView(false), so a Close raised by the view
            // model no longer reaches this view.
            this.Closing -= this.ViewClosing;
            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= this.CloseView;
            ((ConfigurationSettingsMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this, Close would run ViewClosing and overwrite the chosen result with
            // false.
            this.Closing -= this.ViewClosing;

            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= this.CloseView;
            this.DialogResult = result;
            this.Close();
        }
    }
}
