using System.Windows.Controls;

namespace NorneLio.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// View to allow users to modify their dimensioning rule settings.
/// </summary>
public partial class MeasureRuleDetailsView : UserControl
{
    public MeasureRuleDetailsView()
    {
        // Loads the markup layout; named controls are unavailable before this call.
        this.InitializeComponent();
    }
}
