/*
 * Code-behind for the grouping variant of the tree organizer window. It opens at the mouse
 * position, starts its ViewModelBase on the first Loaded event, and cancels closing while CanClose
 * returns false. CloseView sets the dialog result and closes the window.
 */
using System.ComponentModel;
using System.Windows;
using WelroVo.Wpf.Extensions.Base;
using WelroVo.Common.UI;
using WelroVo.Wpf.Preload;

namespace WelroVo.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    ///     Логика взаимодействия для TreeOrganizerMainViewWithGrouping.xaml
    /// </summary>
    public partial class TreeOrganizerMainViewWithGrouping
    {
        public TreeOrganizerMainViewWithGrouping()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
            ((ViewModelBase)DataContext).ViewLoaded();
            // Detached after one run, so repeated Loaded events do not call ViewLoaded again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModelBase = (ViewModelBase) DataContext;
            if (!viewModelBase.CanClose(null))
            {
                e.Cancel = true;
                return;
            }
            viewModelBase.Close -= CloseView;
            viewModelBase.CloseView(true);
        }

        public void CloseView(bool result)
        {
            // Valid only when the window is shown with ShowDialog. Close then raises Closing, and
            // ViewClosing consults CanClose again before the window goes.
            DialogResult = result;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
