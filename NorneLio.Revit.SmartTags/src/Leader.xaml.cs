using System.Windows.Controls;

namespace NorneLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for Leader.xaml
    /// </summary>
    public partial class Leader : UserControl
    {
        public Leader()
        {
            // Builds the control from Leader.xaml; must run before its content is used.
            InitializeComponent();
        }
    }
}
