namespace NorneLio.Wpf.Common
{
    /// <summary>
    /// Created by the preloader so that this library is loaded before the first screen needs it.
    /// </summary>
    public class Preload
    {
    }
}
