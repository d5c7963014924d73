/*
 * Revit command that passes the current component's "HelpUrl" parameter to Process.Start, so the
 * system opens the help address.
 */
using System.Diagnostics;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelroVo.Utilities;

namespace WelroVo.CncExporter.Commands;

/// <summary>
/// Opens the component's help address.
/// </summary>
[Transaction(TransactionMode.Manual)]
public class commandEHelp : IExternalCommand
{
    public static string GetHelpURL()
    {
        // Throws KeyNotFoundException when the component has no HelpUrl parameter, and needs Check
        // to have set Component.
        return CurrentComponent.Component.Parameters.GetValue("HelpUrl");
    }

    public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
    {
        Process.Start(GetHelpURL());
        return Result.Succeeded;
    }
}
