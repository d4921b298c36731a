/*
 * Code-behind for the grouping variant of the tree organizer window, wired the same way: the
 * ViewModelBase in DataContext gets the first-load notice and gives permission to close.
 */
using System.ComponentModel;
using System.Windows;
using NorneLio.Common.UI;
using NorneLio.Wpf.Extensions.Base;
using NorneLio.Wpf.Preload;


namespace NorneLio.BimTreeCore.UI.TreeOrganizerViews
{
    public partial class TreeOrganizerMainViewWithGrouping
    {
        public TreeOrganizerMainViewWithGrouping()
        {
            Preloader.Load();

            Closing += ViewClosing;
            this.Loaded += MainView_Loaded;

            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
            ((ViewModelBase)DataContext).ViewLoaded();

            this.Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (ViewModelBase)DataContext;
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        /// <summary>
        /// Sets DialogResult and unhooks from the view model's Close event, then calls Close, which
        /// raises Closing and so runs ViewClosing's CanClose check.
        /// </summary>
        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
