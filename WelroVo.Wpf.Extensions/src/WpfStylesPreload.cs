namespace WelroVo.Wpf.Extensions
{
    /// <summary>
    /// Created by the preloader only so that this library is loaded before any window opens.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
