/*
 * Ties a dialog window's lifecycle to its ViewModelBase data context: the first Loaded event calls
 * ViewLoaded, and Closing is cancelled unless CanClose allows it. CloseView stores the dialog
 * result, then closes the window.
 */
using System.ComponentModel;
using WelroVo.Wpf.Extensions.Base;
using WelroVo.Wpf.Preload;


namespace WelroVo.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ((ViewModelBase) DataContext).ViewLoaded();
            // Detaching makes ViewLoaded run once, even if WPF raises Loaded again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var context = (ViewModelBase) DataContext;
            if (!context.CanClose())
            {
                e.Cancel = true;
                return;
            }

            // Unhooked before calling the view model's CloseView, so a Close event it raises does
            // not re-enter this window's CloseView mid-close.
            context.Close -= CloseView;
            context.CloseView(true);
        }

        public void CloseView(bool result)
        {
            DialogResult = result;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
