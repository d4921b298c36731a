/*
 * Code-behind whose constructor only builds the control's XAML content; the control adds no logic
 * of its own.
 */
using System.Windows.Controls;

namespace NorneLio.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
