/*
 * Revit command that shows a dialog titled with the localized "commandAbout" text, giving the
 * package's display name and version.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelroVo.Utilities;

namespace WelroVo.CncExporter.Commands;

/// <summary>
/// Shows the package's name and version.
/// </summary>
[Transaction(TransactionMode.Manual)]
public class commandAbout : IExternalCommand
{
    public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
    {
        // Set by CheckCurrentPackageAndSoftware.Check. The major part comes from Definition, and
        // minor and build come from the package itself, giving for example 2.5.13.
        Package package = CurrentPackage.Package;
        TaskDialog.Show(Ac.Mui.Localization.GetString("commandAbout"),
            $"{package.DisplayName} {package.Definition.VersionMajor}.{package.VersionMinor}.{package.VersionBuild}");
        return Result.Succeeded;
    }
}
