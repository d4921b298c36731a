/*
 * Dialog hosting the dimension configuration editor. The view model's Load is deferred to the
 * window's first Loaded event. A Close raised by the view model sets the passed dialog result,
 * while a close started by the user reports CloseView(false) to the view model, sets false and
 * clears the DataContext. Each path unhooks the other's handlers first, so they do not both run.
 */
using NorneLio.Common.UI.ViewInitialization;
using NorneLio.Common.UI.ViewInitialization.ViewInitiliazers;
using NorneLio.Wpf.Preload;
using NorneLio.Wpf.Styles;
using NorneLio.Wpf.Styles.Controls;
using System;
using System.ComponentModel;
using System.Windows;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(ViewModels.DimensionConfigurationMainViewModel viewModel)
            :this(viewModel, new EmptyViewInitializer()) { }

        public DimensionConfigurationMainView(ViewModels.DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            this.InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            // Loading waits until the window is in the visual tree instead of running in the
            // constructor.
            this.Loaded += this.Load;
            viewModel.Close += this.CloseView;
            this.Closing += this.ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Handlers are removed before CloseView(false), so the view model's reply cannot call
            // back into this closing window.
            this.Closing -= this.ViewClosing;
            ((ViewModels.DimensionConfigurationMainViewModel)this.DataContext).Close -= this.CloseView;
            ((ViewModels.DimensionConfigurationMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removed first, so the Close below keeps the passed result instead of forcing false.
            this.Closing -= this.ViewClosing;
            ((ViewModels.DimensionConfigurationMainViewModel)this.DataContext).Close -= this.CloseView;
            this.DialogResult = result;
            this.Close();
        }

        private void Load(object sender, EventArgs args)
        {
            // Loaded can fire again if the window re-enters a visual tree; unsubscribing makes
            // Load run only once.
            this.Loaded -= this.Load;
            ((ViewModels.DimensionConfigurationMainViewModel)this.DataContext).Load();
        }
    }
}
