using System.Windows.Controls;
using RoutedEventArgs = System.Windows.RoutedEventArgs;

namespace NorneLio.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // Must run first in the constructor; it builds the visual tree and assigns named
            // fields from the XAML.
            InitializeComponent();
        }
    }
}
