// Stand-in for Revit's UI API (Revit is a CAD host and is not rebuilt here): the Autodesk.Revit.UI types
// that the project calls, with Revit's names. A dialog is written out to the console instead of shown.
using System;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult
    {
        None,
        Close
    }

    public class TaskDialog
    {
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.WriteLine($"[TaskDialog] {title}: {mainInstruction}");
            return TaskDialogResult.Close;
        }
    }
}
