using System.Windows;

namespace NorneLio.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Places the window's top-left corner at the mouse pointer.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = System.Windows.Forms.Control.MousePosition;
            Point position = new Point(mouse.X, mouse.Y);
            var source = PresentationSource.FromVisual(window);
            if (source?.CompositionTarget != null)
                position = source.CompositionTarget.TransformFromDevice.Transform(position);

            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = position.X;
            window.Top = position.Y;
        }
    }
}
