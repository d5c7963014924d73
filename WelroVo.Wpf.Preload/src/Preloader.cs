/*
 * Load builds and discards one instance of each listed type, so the runtime must load each type's
 * defining assembly and run its constructors.
 */
namespace WelroVo.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // The instances run in the listed order and nothing keeps them.
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            // This line loads the Microsoft.Xaml.Behaviors assembly.
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
