using System.Windows.Controls;

namespace NorneLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for CommonSettings.xaml
    /// </summary>
    public partial class CommonSettings : UserControl
    {
        public CommonSettings()
        {
            // Loads the markup; the TagMultiRebarAnnotation field stays null until this call
            // returns.
            InitializeComponent();
        }
    }
}
