using System.Windows.Controls;

namespace NorneLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PositionCorrection.xaml
    /// </summary>
    public partial class PositionCorrection : UserControl
    {
        public PositionCorrection()
        {
            // Builds the control from PositionCorrection.xaml; must run before its content is
            // used.
            InitializeComponent();
        }
    }
}
