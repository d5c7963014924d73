/*
 * Declares no members, so a new instance stores nothing beyond object identity.
 */
namespace WelroVo.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
