using System.Diagnostics;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace WelroVo.CncExporter.Commands;

/// <summary>
/// Opens the download address of the update that the menu's version check found.
/// </summary>
[Transaction(TransactionMode.Manual)]
public class commandUpdate : IExternalCommand
{
    public static string UpdateUrl { get; set; }

    public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
    {
        Process.Start(UpdateUrl);
        return Result.Succeeded;
    }
}
