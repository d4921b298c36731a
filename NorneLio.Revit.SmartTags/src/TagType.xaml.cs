using System.Windows.Controls;

namespace NorneLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TagType.xaml
    /// </summary>
    public partial class TagType : UserControl
    {
        public TagType()
        {
            // Builds the control from TagType.xaml; must run before its content is used.
            InitializeComponent();
        }
    }
}
