/*
 * Code-behind for a user control that calls the shared preloader before building its XAML content
 * and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace NorneLio.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Wpf.Preload.Preloader.Load();
            InitializeComponent();
        }
        
    }
}
