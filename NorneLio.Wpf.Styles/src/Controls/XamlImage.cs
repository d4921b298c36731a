using System.Windows.Controls;

namespace NorneLio.Wpf.Styles.Controls
{
    /// <summary>
    /// A vector image: its template, taken from an icon resource, draws it.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
