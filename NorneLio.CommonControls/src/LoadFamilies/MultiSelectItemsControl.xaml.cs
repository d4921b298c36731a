using System.Windows.Controls;

namespace NorneLio.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsControl.xaml
    /// </summary>
    public partial class MultiSelectItemsControl : UserControl
    {
        /// <summary>
        /// This control sets no DataContext, so bindings resolve against an inherited one.
        /// </summary>
        public MultiSelectItemsControl()
        {
            InitializeComponent();
        }
    }
}
