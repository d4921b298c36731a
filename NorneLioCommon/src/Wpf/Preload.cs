namespace NorneLio.Wpf.Controls
{
    /// <summary>
    /// Created by the preloader so that these controls are loaded before the first screen needs them.
    /// </summary>
    public class Preload
    {
    }
}

namespace NorneLio.Wpf.Common
{
    /// <summary>
    /// Created by the preloader so that this library is loaded before the first screen needs it.
    /// </summary>
    public class Preload
    {
    }
}

namespace NorneLio.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
