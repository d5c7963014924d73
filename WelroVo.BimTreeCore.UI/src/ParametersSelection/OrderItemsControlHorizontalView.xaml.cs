/*
 * Code-behind whose only member is a constructor that builds the horizontal ordering control from
 * its XAML.
 */
namespace WelroVo.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
