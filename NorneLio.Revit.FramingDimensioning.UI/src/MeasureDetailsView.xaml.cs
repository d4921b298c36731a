using System.Windows.Controls;

namespace NorneLio.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// View for commands and options to perform a framing dimensioning in a floor plan.
/// </summary>
public partial class MeasureDetailsView : UserControl
{
    public MeasureDetailsView()
    {
        // Loads the markup layout; keep it first so named elements exist.
        this.InitializeComponent();
    }
}
