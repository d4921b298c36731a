using System.Windows.Controls;

namespace NorneLio.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// View for commands and options to perform a framing dimensioning in a section.
/// </summary>
public partial class MeasureDetailsSectionView : UserControl
{
    public MeasureDetailsSectionView()
    {
        // Loads the section layout from markup before any named element is used.
        this.InitializeComponent();
    }
}
