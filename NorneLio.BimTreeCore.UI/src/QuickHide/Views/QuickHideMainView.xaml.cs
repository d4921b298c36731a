/*
 * Provides a Revit dockable page that shows a QuickHideRepresenterModel. SetModel can attach the
 * model before or after the page loads. It calls ViewLoaded at once when the model has no
 * ParentView, and the first Loaded event calls it again if a model is set by then.
 * SetupDockablePane gives Revit the pane's starting layout: hidden, docked at the bottom, and with
 * a floating rectangle for when it is undocked.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using NorneLio.BimTreeCore.UI.BIMSpace.ViewModels;
using NorneLio.Wpf.Extensions.Base;

namespace NorneLio.BimTreeCore.UI.QuickHide.Views
{
    /// <summary>
    /// Interaction logic for QuickHideMainView.xaml
    /// </summary>
    public partial class QuickHideMainView : Page, IDockablePaneProvider
    {
        public  QuickHideMainView()
        {
            Wpf.Preload.Preloader.Load();
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            DataContext = bimModel;

            if (bimModel.ParentView == null)
            {
                bimModel.ViewLoaded();
            }
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // The page can load before SetModel runs, so a missing model is skipped rather than
            // cast.
            if (DataContext != null)
            {
                ((QuickHideRepresenterModel)DataContext).ViewLoaded();
            }

            Loaded -= MainView_Loaded;
        }
        
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (ViewModelBaseWithUIValidation)this.DataContext;
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }
        
        private void CloseView(bool dialogResult)
        {
            ((QuickHideRepresenterModel)DataContext).Close -= CloseView;
        }
            
            public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;

            // Set initial size.
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;

            // Set configuration data.
            data.InitialState.DockPosition = DockPosition.Bottom;

            // Revit's Rectangle takes left, top, right and bottom, so the floating pane is 600
            // wide by 420 high.
            data.InitialState.SetFloatingRectangle(new Rectangle(100, 100, 700, 520));
            data.VisibleByDefault = false;
        }
    }
}
