namespace NorneLio.Wpf.Extensions
{
    /// <summary>
    /// Created by the preloader so that this library is loaded before the first screen needs it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
