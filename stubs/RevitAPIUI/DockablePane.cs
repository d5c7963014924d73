// Stand-in for Revit's dockable pane API (see TaskDialog.cs); the one place here with a WPF type.
using System.Windows;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum DockPosition
    {
        Top,
        Left,
        Right,
        Bottom,
        Floating,
        Tabbed
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        public Rectangle FloatingRectangle { get; private set; }
        public void SetFloatingRectangle(Rectangle rectangle) => FloatingRectangle = rectangle;
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; } = new();
        public bool VisibleByDefault { get; set; } = true;
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }
}
