using System.Windows;
using System.Windows.Controls;
using NorneLio.Wpf.Common.Interfaces;
using MessageBox = NorneLio.BimCore.MessageBox;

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
