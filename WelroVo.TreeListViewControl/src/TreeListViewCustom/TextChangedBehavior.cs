/*
 * A class with no members; creating one sets up no behavior.
 */
namespace WelroVo.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
