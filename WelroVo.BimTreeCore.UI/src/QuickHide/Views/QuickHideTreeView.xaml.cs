/*
 * Builds the quick-hide tree view from its XAML markup when it is constructed.
 */
namespace WelroVo.BimTreeCore.UI.QuickHide.Views
{
    public partial class QuickHideTreeView
    {
        public QuickHideTreeView()
        {
            InitializeComponent();
        }
    }
}
