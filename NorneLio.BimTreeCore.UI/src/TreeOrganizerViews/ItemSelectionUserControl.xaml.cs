using System.Windows.Controls;

namespace NorneLio.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for ItemSelectionUserControl.xaml
    /// </summary>
    public partial class ItemSelectionUserControl : UserControl
    {
        public ItemSelectionUserControl()
        {
            InitializeComponent();
        }
    }
}
