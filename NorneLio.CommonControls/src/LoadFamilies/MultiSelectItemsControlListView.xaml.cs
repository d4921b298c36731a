using System.Windows;
using System.Windows.Controls;

namespace NorneLio.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsControlListView
    {
        /// <summary>
        /// The base type comes from the XAML root, since this part names none.
        /// </summary>
        public MultiSelectItemsControlListView()
        {
            InitializeComponent();
        }
    }
}
