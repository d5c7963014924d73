/*
 * Code-behind for a dialog that binds to a ViewModelBase. It places itself at the mouse and starts
 * the model on first load. The model can refuse closing, and CloseView closes the window with a
 * dialog result.
 */
using System.ComponentModel;
using System.Windows;
using WelroVo.Wpf.Extensions.Base;
using WelroVo.Common.UI;
using WelroVo.Wpf.Preload;

namespace WelroVo.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    ///     Логика взаимодействия для ItemsSelectionWindow.xaml
    /// </summary>
    public partial class ItemsSelectionWindow
    {
        public ItemsSelectionWindow()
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
            // Removed after the first run, because WPF can raise Loaded more than once.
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
            // DialogResult can only be set on a window shown with ShowDialog. Close then raises
            // Closing, which runs ViewClosing and asks CanClose again.
            DialogResult = result;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
