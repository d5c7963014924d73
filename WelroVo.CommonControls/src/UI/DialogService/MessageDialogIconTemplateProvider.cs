/*
 * Maps each message-dialog icon kind to a control template looked up from the shared resources
 * when the provider is created.
 */
using System.Windows.Controls;
using WelroVo.Wpf.Controls;

namespace WelroVo.CommonControls.UI.DialogService
{
    public class MessageDialogIconTemplateProvider
    {
        /// <summary>
        /// Each field is filled once per instance; the as cast leaves a field null when the
        /// resource is not a ControlTemplate, and Get then returns that null.
        /// </summary>
        private ControlTemplate _noneTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _informationTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _successTemplate = SharedResources.GetResource("Icon_Success") as ControlTemplate;
        private ControlTemplate _warningTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;
        private ControlTemplate _errorTemplate = SharedResources.GetResource("Icon_Error") as ControlTemplate;
        private ControlTemplate _questionTemplate = SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;
        /// <summary>
        /// Uses the same resource key as the warning field, so Exclamation and Warning look alike.
        /// </summary>
        private ControlTemplate _exclamationTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;
        public ControlTemplate Get(MessageDialogIcon icon)
        {
            switch (icon)
            {
                case MessageDialogIcon.Success:
                    return _successTemplate;
                case MessageDialogIcon.Information:
                    return _informationTemplate;
                case MessageDialogIcon.Warning:
                    return _warningTemplate;
                case MessageDialogIcon.Error:
                    return _errorTemplate;
                case MessageDialogIcon.Question:
                    return _questionTemplate;
                case MessageDialogIcon.Exclamation:
                    return _exclamationTemplate;
                // Any value without its own case, even an undefined number cast to the enum, gets
                // the info icon.
                default:
                    return _noneTemplate;
            }
        }
    }
}
