namespace WelroVo.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView
    {
        public OrderItemsControlView()
        {
            // This code-behind holds no logic beyond loading the XAML markup.
            InitializeComponent();
        }
    }
}
