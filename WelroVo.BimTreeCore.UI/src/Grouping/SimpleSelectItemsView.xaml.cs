/*
 * Hosts its XAML content, calling Preloader.Load before InitializeComponent parses that XAML.
 */
using WelroVo.Wpf.Preload;


namespace WelroVo.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsView
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load(); 
            InitializeComponent();
        }
    }
}
