/*
 * Code-behind for a geometry user control; its constructor only builds the XAML-declared layout.
 */
using System.Windows.Controls;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для GlobalGeometryView.xaml
    /// </summary>
    public partial class GlobalGeometryView : UserControl
    {
        public GlobalGeometryView()
        {
            InitializeComponent();
        }
    }
}
