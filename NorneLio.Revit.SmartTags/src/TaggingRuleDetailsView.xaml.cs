using System.Windows.Controls;

namespace NorneLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TaggingRuleDetailsView.xaml
    /// </summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            // Loads TaggingRuleDetailsView.xaml.
            InitializeComponent();
        }
    }
}
