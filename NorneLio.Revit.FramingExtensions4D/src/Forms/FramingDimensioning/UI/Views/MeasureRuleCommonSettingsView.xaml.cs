/*
 * Settings user control that builds its XAML layout, then makes OrderedMeasureDetails both a drag
 * source and a drop target of the GongSolutions library.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            this.InitializeComponent();

            // Must follow InitializeComponent, which creates the OrderedMeasureDetails element.
            DragDrop.SetIsDragSource(this.OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(this.OrderedMeasureDetails, true);
        }
    }
}
