/*
 * Code-behind for the tree organizer window. On first load it appears at the mouse and calls the
 * ViewModelBase's ViewLoaded. It closes only when CanClose agrees, and CloseView ends it with the
 * given dialog result.
 */
using System.ComponentModel;
using System.Windows;
using WelroVo.Wpf.Extensions.Base;
using WelroVo.Common.UI;
using WelroVo.Wpf.Preload;

namespace WelroVo.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    ///     Логика взаимодействия для TreeOrganizerMainView.xaml
    /// </summary>
    public partial class TreeOrganizerMainView
    {
        public TreeOrganizerMainView()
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
            // Unsubscribed so a later Loaded event does not start the model a second time.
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
            // Needs the window to be shown with ShowDialog. The Close call below goes back through
            // ViewClosing, so CanClose is checked once more.
            DialogResult = result;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
