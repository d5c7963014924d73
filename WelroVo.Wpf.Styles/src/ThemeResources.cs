/*
 * Declares a two-value theme choice, an empty theme interface and three empty classes implementing
 * it.
 */
namespace WelroVo.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }

    public interface IThemeResources
    {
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
}
