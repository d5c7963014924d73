using System.Windows;
using WelroVo.Wpf.Extensions.Base;

namespace WelroVo.BimTreeCore.ViewModels.BIM
{
    /// <summary>
    /// The model that QuickHideMainView shows.
    /// </summary>
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// The view that shows the model; null when there is none.
        /// </summary>
        public FrameworkElement ParentView { get; set; }
    }
}
