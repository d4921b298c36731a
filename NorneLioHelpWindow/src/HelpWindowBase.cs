using System;
using System.Windows;

namespace NorneLio.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// A window whose modeless help windows (the windows it owns) follow it when it moves or is
    /// resized.
    /// </summary>
    public class HelpWindowBase : Window
    {
        private double _lastLeft = double.NaN;
        private double _lastTop = double.NaN;

        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
            if (!double.IsNaN(_lastLeft))
                MoveHelpWindows(Left - _lastLeft, Top - _lastTop);
            _lastLeft = Left;
            _lastTop = Top;
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.PreviousSize.Width > 0)
                MoveHelpWindows(e.NewSize.Width - e.PreviousSize.Width, 0);
        }

        private void MoveHelpWindows(double dx, double dy)
        {
            foreach (Window helpWindow in OwnedWindows)
            {
                helpWindow.Left += dx;
                helpWindow.Top += dy;
            }
        }
    }

    public class HelpItem
    {
    }
}
