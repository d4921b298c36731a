/*
 * Tool window that can shrink to a narrow strip and back. On source initialization it asks DWM for
 * square corners and hides the minimize and maximize buttons. On the first real resize it records
 * its natural width and fixes that width. A collapse button from the window template then toggles
 * between that width and the narrow one, swapping its arrow icon and blanking or restoring the
 * title. SetStartAsCollapsed may be called before that first resize, and the collapse is reapplied
 * once the natural width is known.
 */
using NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using NorneLio.Wpf.Preload;
using NorneLio.Wpf.Styles;
using NorneLio.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Expanded width captured in OnWindowSizeChanged; 0 means not captured yet, and expanding
        /// restores this value.
        /// </summary>
        double _widthOnStart;
        /// <summary>
        /// Width of the collapsed strip; both IsCollapsed and the toggle compare against it.
        /// </summary>
        readonly double _widthCollapsed = 59;
        /// <summary>
        /// Kept so that expanding can restore the title that collapsing blanks.
        /// </summary>
        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;

            Preloader.Load();
            this.InitializeComponent();
            this.DataContext = viewModel;

            this.SizeChanged += this.OnWindowSizeChanged;
            this.SourceInitialized += this.OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // The native handle exists only once the source is initialized, so this call cannot
            // move into the constructor.
            IntPtr windowHandle = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(windowHandle);
        }

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            DwmWindowCornerPreference attribute = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // Attribute 33 is the DWM window corner preference, and 4 is the byte size of the
            // int-backed enum passed by reference.
            DwmSetWindowAttribute(hwnd, 33, ref attribute, 4);
        }
        void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The close button lives in the window's control template, so its TemplatedParent is
            // this window.
            Window window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        bool _startCollapsed = false;
        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double currentWidth = e.NewSize.Width;
            double previousWidth = e.PreviousSize.Width;

            // Runs once: the initial layout event has a previous width of 0 and is skipped, e.g.
            // 0→380 is ignored and 380→420 stores 420.
            if (_widthOnStart == 0 && previousWidth != 0)
            {
                _widthOnStart = currentWidth;
                // Only the height stays auto-sized, so content changes no longer move the width
                // that the collapse toggle controls.
                SizeToContent = SizeToContent.Height;
                Width = currentWidth;
                if (_startCollapsed)
                {
                    // The flag is cleared after this call because SetStartAsCollapsed sets it
                    // again.
                    this.SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // Null when the template has no part of that name; the window then has no collapse
            // toggle.
            var btnCollapse = this.GetTemplateChild("btnCollapse");
            if (btnCollapse != null)
            {
                ((Button)btnCollapse).Click += this.btnCollapseClick;
            }
            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            this._startCollapsed = true;
            var btnCollapse = this.GetTemplateChild("btnCollapse");

            // If this runs before the first resize, the handler overwrites the width with the
            // natural one and then calls back here.
            Width = _widthCollapsed;
            if (btnCollapse != null)
            {
                ((XamlImage)((Button)btnCollapse).Content)
                    .SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // A tolerance of 1 absorbs layout rounding: 59.4 counts as collapsed, 60 does not.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Exact comparison, unlike IsCollapsed, so any other width collapses.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                ((XamlImage)((Button)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
                this.Title = this._title;
            }
            else
            {
                Width = _widthCollapsed;
                ((XamlImage)((Button)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                this.Title = "";
            }
        }

        /// <summary>
        /// The base call raises SourceInitialized, so the corner change runs before the buttons are
        /// hidden.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
