using System;
using System.Windows;
using System.Windows.Input;

namespace WelroVo.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Puts the loaded window at the mouse pointer, kept inside the screen's work area.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            Point mouse = PresentationSource.FromVisual(window).CompositionTarget.TransformFromDevice
                .Transform(window.PointToScreen(Mouse.GetPosition(window)));
            Rect workArea = SystemParameters.WorkArea;
            window.Left = Math.Max(workArea.Left, Math.Min(mouse.X, workArea.Right - window.ActualWidth));
            window.Top = Math.Max(workArea.Top, Math.Min(mouse.Y, workArea.Bottom - window.ActualHeight));
        }
    }
}
