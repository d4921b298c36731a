/*
 * Code-behind for a WPF user control that only builds its XAML-declared content and holds no
 * state.
 */
using System.Windows.Controls;

namespace NorneLio.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureConfigurationSelectionView.xaml
/// </summary>
public partial class MeasureConfigurationSelectionView : UserControl
{
    public MeasureConfigurationSelectionView()
    {
        // Without this call the elements declared in the XAML are never created.
        this.InitializeComponent();
    }
}
