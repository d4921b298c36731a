/*
 * Centers a WPF window over an owner rectangle given in device pixels. The window's size is scaled
 * to device pixels with its DPI transform, centered within the owner, and the resulting position
 * is divided back into WPF units before it is applied.
 */
namespace NorneLio.Wpf.Extensions
{
    using System.Windows;
    using System.Windows.Media;

    public static class Utils
    {
        public static void CenterWindow(
            Window wpfWindow, int ownerRight,
            int ownerLeft, int ownerBottom, int ownerTop)
        {
            if (wpfWindow == null) { return; }

            double mainWindowWidth = ownerRight - ownerLeft;
            double mainWindowHeight = ownerBottom - ownerTop;

            var source = PresentationSource.FromVisual(wpfWindow);
            // A window with no presentation source or composition target is left where it is.
            if (source?.CompositionTarget == null)
                return;
            Matrix matrix = source.CompositionTarget.TransformToDevice;

            double dpiWidthFactor = matrix.M11;
            double dpiHeightFactor = matrix.M22;

            double wpfWindowActualWidth = wpfWindow.ActualWidth * dpiWidthFactor;
            double wpfWindowActualHeight = wpfWindow.ActualHeight * dpiHeightFactor;

            // Example: with an owner from 0 to 1000, a factor of 1.25 and an ActualWidth of 400,
            // the width becomes 500, so left is 250 device pixels, or 200 in WPF units.
            double left = ownerLeft + (mainWindowWidth - wpfWindowActualWidth) / 2;
            double top = ownerTop + (mainWindowHeight - wpfWindowActualHeight) / 2;

            double leftCorrectedByDpi = left / dpiWidthFactor;
            double topCorrectedByDpi = top / dpiHeightFactor;

            wpfWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            wpfWindow.Left = leftCorrectedByDpi;
            wpfWindow.Top = topCorrectedByDpi;
        }
    }
}
