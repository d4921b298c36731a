using System.Windows.Controls;

namespace NorneLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TaggingDetailsView.xaml
    /// </summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            // Loads TaggingDetailsView.xaml, whose x:Class names this class despite the file name.
            InitializeComponent();
        }
    }
}
