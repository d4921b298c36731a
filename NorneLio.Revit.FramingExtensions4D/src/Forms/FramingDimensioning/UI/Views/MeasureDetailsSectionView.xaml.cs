/*
 * Code-behind for a details section user control whose constructor only builds its XAML-declared
 * layout.
 */
using System.Windows.Controls;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            this.InitializeComponent();
        }
    }
}
