using System.Windows.Controls;

namespace NorneLio.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// View to display rules associated with a MeasureConfiguration.
/// </summary>
public partial class MeasureRulesView : UserControl
{
    public MeasureRulesView()
    {
        // Loads the layout from markup; named elements are null until then.
        this.InitializeComponent();
    }
}
