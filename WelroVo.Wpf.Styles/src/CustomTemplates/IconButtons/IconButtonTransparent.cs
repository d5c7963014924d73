/*
 * A Button subclass that adds no members, only a distinct type.
 */
using System.Windows.Controls;

namespace WelroVo.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButtonTransparent : Button
    {
    }
}
