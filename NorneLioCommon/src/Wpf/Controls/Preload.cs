namespace NorneLio.Wpf.Controls
{
    /// <summary>
    /// Created by the preloader so that these controls are loaded before the first screen needs them.
    /// </summary>
    public class Preload
    {
    }
}
