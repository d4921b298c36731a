using System.Windows.Controls;
using RoutedEventArgs = System.Windows.RoutedEventArgs;

namespace NorneLio.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        /// <summary>
        /// The XAML root element has to be a UserControl to match the base class declared here.
        /// </summary>
        public FilterSetUserControlFixedSize()
        {
            InitializeComponent();
        }
    }
}
