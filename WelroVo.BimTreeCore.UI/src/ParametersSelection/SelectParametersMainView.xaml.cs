/*
 * Gives the parameter selection window the same lifecycle as the grouping dialog: Loaded runs the
 * view model's ViewLoaded once, Closing is cancelled when CanClose returns false, and CloseView
 * records the dialog result before closing.
 */
using System.ComponentModel;
using WelroVo.Wpf.Extensions.Base;
using WelroVo.Wpf.Preload;

namespace WelroVo.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        private void MainView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var context = (ViewModelBase)DataContext;
            if (!context.CanClose())
            {
                e.Cancel = true;
                return;
            }

            // Unhooked first, so a Close event raised by the view model's CloseView does not reach
            // this window's CloseView while the window is already closing.
            context.Close -= CloseView;
            context.CloseView(true);
        }

        public void CloseView(bool result)
        {
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
