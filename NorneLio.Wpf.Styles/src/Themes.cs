namespace NorneLio.Wpf.Styles
{
    public interface IThemeResources
    {
    }

    public enum ThemeType
    {
        Light,
        Dark
    }

    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }

    /// <summary>
    /// Created by the preloader so that this library is loaded before the first screen needs it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
