using System.Windows.Controls;
using NorneLio.Wpf.Common;
using RoutedEventArgs = System.Windows.RoutedEventArgs;

namespace NorneLio.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        /// <summary>
        /// The XAML root must be a UserControl, because partial parts cannot declare different base
        /// classes.
        /// </summary>
        public FilterRuleUserControl()
        {
            InitializeComponent();
        }
    }
}
