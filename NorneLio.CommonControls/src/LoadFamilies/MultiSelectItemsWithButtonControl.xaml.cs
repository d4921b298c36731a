using System.Windows;
using System.Windows.Controls;

namespace NorneLio.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsWithButtonControl
    {
        /// <summary>
        /// The markup supplies the base type; this part declares none.
        /// </summary>
        public MultiSelectItemsWithButtonControl()
        {
            InitializeComponent();
        }
    }
}
