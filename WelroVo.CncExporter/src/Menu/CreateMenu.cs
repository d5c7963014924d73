/*
 * Builds the add-in's ribbon panel, which holds a single drop-down button whose items depend on
 * the static settings below, so those must be set before Create runs. When the menu is built from
 * Revit startup, it first checks for an update. The result picks the main button's bitmap, stores
 * the update URL on commandUpdate and may add an update command. Items are grouped by machine
 * family with separators, followed by help and about. MenuCreator.Create then turns the panel into
 * real Revit buttons, and only after that can contextual help be attached to them.
 */
using Ac.Revit.Menu;
using WelroVo.CncExporter.Commands;
using WelroVo.Revit.Extentions.AppVerCheckUtils;
using System.Linq;
using System.Reflection;
using WelroVo.Utilities;
using Ac.Mui;
using WelroVo.ElementExtentions.StorageClasses.CNC.DataClasses;
using Autodesk.Revit.ApplicationServices;

namespace WelroVo.CncExporter.Menu;

internal class CreateMenu
{
    //Created from startup on Revit startup();
    public static bool InitializedFromRevitStartUp = false;
    /// <summary>
    /// Read once by Create. With these defaults (CrossLam, Wall) the menu holds additional cut,
    /// simple log wall, a separator, help and about, and no Howick or Metroll items.
    /// </summary>
    public static CncType cncType = CncType.CrossLam;
    public static ExportType exportType = ExportType.Wall;
    /// <summary>
    /// Adds the location marks command, but only inside the CrossLam/Combined group.
    /// </summary>
    public static bool includeSetLocationMarks = false;
    /// <summary>
    /// Adds the screw-count section, whose items follow exportType like the Howick and Metroll
    /// groups.
    /// </summary>
    public static bool includeCalculateScrews = false;

    public static void Create(Autodesk.Revit.UI.UIControlledApplication application)
    {
        // A Dynamo-hosted product gets no menu at all; Create returns before any panel exists.
        if (application.ControlledApplication.Product == ProductType.PythonDynamo) return;

        //Get the component executable path.
        string executingAssemblyPath = Assembly.GetExecutingAssembly().Location;

        //Create panel object
        Panel panelCncExporter = new(CurrentComponent.Component.Definition.Id, CurrentComponent.Component.DisplayName);

        //Check for updates
        bool updateAvailableForComponent = false;
        // StartUp sets this to true before calling Create; if it is false, no update check is
        // made, the normal bitmap is used and no update command is added.
        if(InitializedFromRevitStartUp)
        {
            // Filled through the ref argument of the update check; it stays empty if the check
            // sets nothing.
            string updateUrl = "";
            string softwareAppShortName = "";
            // If reading the parameter throws, the short name stays empty and the update check
            // still runs with it.
            try
            {
                softwareAppShortName = CurrentComponent.Component.Parameters.GetValue("AppShortName");
            }
            catch
            {
            }
            updateAvailableForComponent = (VersionCheck.IsUpdateRequiredForCurrentBuild(softwareAppShortName, ref updateUrl, CurrentPackage.Package.Definition.Id,
                CurrentPackage.Package.VersionMinor, CurrentPackage.Package.Definition.VersionMajor, CurrentPackage.Package.VersionBuild));

            // Kept in a static field so the update command can read it later, when the user
            // invokes it.
            commandUpdate.UpdateUrl = updateUrl;

        }

        //Create pull down button and add it to panel
        DropDownButton dropDownButton = new(CurrentComponent.Component.Definition.Id, CurrentComponent.Component.DisplayName);
        // The bitmap reflects the update result, so the update check must come first.
        CurrentComponent.SetBitmapForMainButton(dropDownButton, updateAvailableForComponent);
        panelCncExporter.Items.Add(dropDownButton);

        //Add commends to pull down button
        if (cncType is CncType.Howick or CncType.Both or CncType.Combined)
        {
            // Truss and TrussWall add the truss command, and Wall and TrussWall add the wall
            // command, so TrussWall shows both while None or Packs show neither.
            if (exportType is ExportType.Truss or ExportType.TrussWall)
            {
                Command commandHowickTruss = new(typeof(CommandExportHowickTruss).FullName,
                   Localization.GetString("CommandExportHowickTruss"), executingAssemblyPath,
                   typeof(CommandExportHowickTruss).FullName);

                dropDownButton.Items.Add(commandHowickTruss);
            }

            if (exportType is ExportType.Wall or ExportType.TrussWall)
            {
                Command commandHowickWall = new(typeof(CommandExportHowickWall).FullName,
                   Localization.GetString("CommandExportHowickWall"), executingAssemblyPath,
                   typeof(CommandExportHowickWall).FullName);

                dropDownButton.Items.Add(commandHowickWall);
            }
        }

        // Separates the Howick and Metroll groups; this is only needed when both groups are
        // present.
        if (cncType is CncType.Both or CncType.Combined)
            dropDownButton.Items.Add(new Separator());

        if (cncType is CncType.Metroll or CncType.Both or CncType.Combined)
        {
            if (exportType is ExportType.Truss or ExportType.TrussWall)
            {
                Command commandMetrollTruss = new(typeof(CommandExportMetrollTruss).FullName,
                    Localization.GetString("CommandExportMetrollTruss"), executingAssemblyPath,
                    typeof(CommandExportMetrollTruss).FullName);

                dropDownButton.Items.Add(commandMetrollTruss);
            }

            if (exportType is ExportType.Wall or ExportType.TrussWall)
            {
                Command commandMetrollWall = new(typeof(CommandExportMetrollWall).FullName,
                   Localization.GetString("CommandExportMetrollWall"), executingAssemblyPath,
                   typeof(CommandExportMetrollWall).FullName);

                dropDownButton.Items.Add(commandMetrollWall);
            }
        }

        // Only Combined also has a CrossLam group after Metroll, so Both gets no second separator.
        if (cncType is CncType.Combined)
            dropDownButton.Items.Add(new Separator());

        // The CrossLam commands do not depend on exportType.
        if (cncType is CncType.CrossLam or CncType.Combined)
        {
            Command commandAdditionalCut = new(typeof(CommandSetAdditionalCut).FullName,
                Localization.GetString("CommandSetAdditionalCut"), executingAssemblyPath,
                typeof(CommandSetAdditionalCut).FullName);

            dropDownButton.Items.Add(commandAdditionalCut);

            Command commandSimpleLog = new(typeof(CommandExportSimpleLogWall).FullName,
                Localization.GetString("CommandExportSimpleLogWall"), executingAssemblyPath,
                typeof(CommandExportSimpleLogWall).FullName);

            dropDownButton.Items.Add(commandSimpleLog);

            if (includeSetLocationMarks)
            {
                Command commandSetLocationMarks = new(typeof(CommandSetLocationMarks).FullName,
                    Localization.GetString("CommandSetLocationMarks"), executingAssemblyPath,
                    typeof(CommandSetLocationMarks).FullName);

                dropDownButton.Items.Add(commandSetLocationMarks);
            }
        }

        if (includeCalculateScrews)
        {
            // The screw section always opens with its own separator, even when exportType adds no
            // screw command.
            dropDownButton.Items.Add(new Separator());

            if (exportType is ExportType.Truss or ExportType.TrussWall)
            {
                Command commandTrussScrews = new(typeof(CommandTrussNumberOfScrews).FullName,
                    Localization.GetString("CommandTrussNumberOfScrews"), executingAssemblyPath,
                    typeof(CommandTrussNumberOfScrews).FullName);

                dropDownButton.Items.Add(commandTrussScrews);
            }

            if (exportType is ExportType.Wall or ExportType.TrussWall)
            {
                Command commandWallScrews = new(typeof(CommandWallNumberOfScrews).FullName,
                    Localization.GetString("CommandWallNumberOfScrews"), executingAssemblyPath,
                    typeof(CommandWallNumberOfScrews).FullName);

                dropDownButton.Items.Add(commandWallScrews);
            }
        }

        //Add seperator
        dropDownButton.Items.Add(new Separator());

        //Add Help
        dropDownButton.Items.Add(new Command(typeof(commandEHelp).FullName,
            Localization.GetString("commandEHelp"), executingAssemblyPath,
            typeof(commandEHelp).FullName, Properties.Resources.icon_16x16_help));

        //Add About
        dropDownButton.Items.Add(new Command(typeof(commandAbout).FullName,
            Localization.GetString("commandAbout"), executingAssemblyPath,
            typeof(commandAbout).FullName, Properties.Resources.icon_16x16_about));

        //Add update command
        if (updateAvailableForComponent)
        {
            // The label comes from the package's component count and display name rather than from
            // Localization.
            dropDownButton.Items.Add(new Command(typeof(commandUpdate).FullName,
                VersionCheck.GetUpdateFunctionName(CurrentPackage.Package.Components.Count, CurrentPackage.Package.DisplayName), executingAssemblyPath,
                typeof(commandUpdate).FullName, Properties.Resources.RecommendedUpdate));
        }

        //Create panel
        MenuCreator.Create(application, panelCncExporter,
            CurrentPackage.Package.Parameters.GetValue("RibbonTabName"),
            CurrentComponent.Component.Parameters.GetValue("RibbonTabName")); //panel always added to CurrentComponent.Tab

        //Add contextual help to push buttons
        try
        {
            // One help URL is shared by the main button and every item. If anything in this block
            // throws, the empty catch ignores it and the menu stays without contextual help.
            Autodesk.Revit.UI.ContextualHelp contextualHelp = new(Autodesk.Revit.UI.ContextualHelpType.Url, commandEHelp.GetHelpURL());

            // CreatedButton is read after MenuCreator.Create, which builds the Revit buttons, so
            // this step has to stay after it.
            dropDownButton.CreatedButton.SetContextualHelp(contextualHelp);

            //Add help to pull down buttons items
            foreach (Autodesk.Revit.UI.PushButton pushButton in dropDownButton.CreatedButton.GetItems())
            {
                // Each drop-down item is cast to PushButton by the foreach, and each one gets the
                // same help as the main button.
                pushButton.SetContextualHelp(contextualHelp);
            }
        }
        catch
        {
        }
    }
}
