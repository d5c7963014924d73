/*
 * Builds the item selection control from its XAML markup when it is constructed.
 */
namespace WelroVo.BimTreeCore.UI.TreeOrganizerViews
{
    public partial class ItemSelectionUserControl
    {
        public ItemSelectionUserControl()
        {
            InitializeComponent();
        }
    }
}
