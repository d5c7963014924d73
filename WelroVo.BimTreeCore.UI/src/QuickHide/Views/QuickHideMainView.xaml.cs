/*
 * Hosts a quick-hide model in a Revit dockable pane and starts the model once. The start comes
 * from SetModel when the model has no ParentView, or otherwise from the first Loaded event.
 * SetupDockablePane hands this control to Revit as a floating pane that stays hidden until shown.
 * ViewClosing lets the model's CanClose veto closing.
 */
using WelroVo.BimTreeCore.ViewModels.BIM;
using WelroVo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using WelroVo.Wpf.Extensions.Base;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelroVo.Wpf.Preload;

namespace WelroVo.BimTreeCore.UI.QuickHide.Views
{
    /// <summary>
    ///     Логика взаимодействия для QuickHideMainView.xaml
    /// </summary>
    public partial class QuickHideMainView : IDockablePaneProvider
    {
        public QuickHideMainView()
        {
            // Called ahead of InitializeComponent, so it has finished before the XAML content is
            // built.
            Preloader.Load();
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            DataContext = bimModel;
            // Without a ParentView, the model is started here at once rather than waiting for
            // Loaded, which then no longer starts it a second time.
            if (bimModel.ParentView == null)
            {
                Loaded -= MainView_Loaded;
                bimModel.ViewLoaded();
            }
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // If SetModel has not run yet, nothing starts. The handler is still removed, so a
            // model set later with a ParentView is never started here.
            if (DataContext != null)
                ((QuickHideRepresenterModel) DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModelBase = (ViewModelBaseWithUIValidation) DataContext;
            if (!viewModelBase.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // Detached first, so any Close the model raises from its CloseView does not come back
            // to this view while it is closing.
            viewModelBase.Close -= CloseView;
            viewModelBase.CloseView(true);
        }

        private void CloseView(bool result)
        {
            ((QuickHideRepresenterModel) DataContext).Close -= CloseView;
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;
            // The floating rectangle runs from (100,100) to (700,520), next to the 500 by 500 size
            // set above.
            data.InitialState.SetFloatingRectangle(new Rectangle(100, 100, 700, 520));
            data.VisibleByDefault = false;
        }
    }
}
