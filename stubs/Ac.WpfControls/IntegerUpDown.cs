// Stand-in for the Ac.WpfControls library's integer spin box; the parts only create one.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : TextBox
    {
    }
}
