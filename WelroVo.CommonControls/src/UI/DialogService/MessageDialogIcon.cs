/*
 * Names the icon choices for a message dialog, with None as the default value.
 */
namespace WelroVo.CommonControls.UI.DialogService
{
    public enum MessageDialogIcon
    {
        None,
        Information,
        Success,
        Warning,
        Error,
        Question,
        Exclamation
    }
}
