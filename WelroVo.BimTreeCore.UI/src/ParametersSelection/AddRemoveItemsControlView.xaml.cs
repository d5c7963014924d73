namespace WelroVo.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView
    {
        public AddRemoveItemsControlView()
        {
            // This code-behind holds no logic beyond loading the XAML markup.
            InitializeComponent();
        }
    }
}
