using NorneLio.HelpWindow.ToolTipModlessWindow;
using NorneLio.Wpf.Preload;

namespace NorneLio.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for LoadFamiliesWindow.xaml
    /// </summary>
    public partial class LoadFamiliesWindow : HelpWindowBase
    {
        /// <summary>
        /// Parsing the XAML in InitializeComponent must follow Preloader.Load to gain from the
        /// warm-up.
        /// </summary>
        public LoadFamiliesWindow()
        {
            // обогреваем XamlReader для предотвращения SlowOpenIssue
            Preloader.Load();

            InitializeComponent();
        }
    }
}
