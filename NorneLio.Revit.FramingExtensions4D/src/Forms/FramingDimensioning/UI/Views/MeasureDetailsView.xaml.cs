/*
 * Code-behind for the measure details user control; its constructor only builds the XAML-declared
 * layout.
 */
using System.Windows.Controls;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
