/*
 * WPF user control whose constructor builds its content from the paired XAML markup.
 */
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors.Media;

namespace NorneLio.CommonControls.UI.ItemsSelection
{
  public partial class ListViewItemSelectionView : UserControl
  {
      public ListViewItemSelectionView()
      {
          // Named markup elements are null until this call runs.
          this.InitializeComponent();
      }
  }
}
