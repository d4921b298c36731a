/*
 * Code-behind whose constructor only builds the control's XAML content, without calling the
 * preloader that other views here use.
 */
using System.Windows.Controls;

namespace NorneLio.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
