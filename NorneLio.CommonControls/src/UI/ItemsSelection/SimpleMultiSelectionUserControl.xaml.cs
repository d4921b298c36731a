/*
 * Code-behind for a WPF user control that adds no behavior beyond its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace NorneLio.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
          public SimpleMultiSelectionUserControl()
        {
            // Loads the XAML-defined content; named elements stay unset until this call runs.
            InitializeComponent();
        }
    }
}
