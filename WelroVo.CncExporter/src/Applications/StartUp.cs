using Ac.Revit.Menu;
using Ac.Mui;
using WelroVo.Utilities.AppDomainUtils;
using Ac.Mui.Utils;
using WelroVo.Utilities;

namespace WelroVo.CncExporter.Applications;

[Autodesk.Revit.Attributes.Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
[Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
public class StartUp : Autodesk.Revit.UI.IExternalApplication
{

    /// <summary>
    /// Returns Failed without building any menu when the package or software check fails.
    /// </summary>
    public Autodesk.Revit.UI.Result OnStartup(Autodesk.Revit.UI.UIControlledApplication application)
    {
        //Need to revert to original culture
        Culture.ResetCurrentCultureToOriginal();

        //Check if software version OR Component or Package are null
        if (!CheckCurrentPackageAndSoftware.Check()) return Autodesk.Revit.UI.Result.Failed;


        //Set language
        // Language must be set before the menu is built, since every command label comes from
        // Localization.
        Localization.Language = ConfigAppDomain.GetDesiredLanguage("en");
        // Set before Create so the menu runs its update check.
        Menu.CreateMenu.InitializedFromRevitStartUp = true;

        Menu.CreateMenu.Create(application);

        return Autodesk.Revit.UI.Result.Succeeded;
    }

    public Autodesk.Revit.UI.Result OnShutdown(Autodesk.Revit.UI.UIControlledApplication application)
    {
        return Autodesk.Revit.UI.Result.Succeeded;
    }
}
