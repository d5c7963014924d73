namespace WelroVo.Wpf.Controls
{
    /// <summary>
    /// Created by the preloader only so that this library is loaded before any window opens.
    /// </summary>
    public class Preload
    {
    }
}
