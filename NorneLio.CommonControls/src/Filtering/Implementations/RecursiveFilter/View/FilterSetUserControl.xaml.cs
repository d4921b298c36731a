using System.Windows.Controls;
using RoutedEventArgs = System.Windows.RoutedEventArgs;

namespace NorneLio.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // Named markup elements stay null until InitializeComponent runs, so keep other code
            // after it.
            InitializeComponent();
        }
    }
}
