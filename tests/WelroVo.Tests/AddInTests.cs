/*
 * Checks the add-in's startup against a fresh UIControlledApplication. Each test first sets the
 * static menu flags, the update-feed environment setting or the package file. It then runs
 * StartUp.OnStartup through Start and reads back the tab, panel and pulldown that startup built.
 * The package file and the flags are shared by every test, so the constructor keeps the package
 * text and Dispose restores it. Dispose also deletes the temporary feed, clears the feed setting
 * and resets the four menu flags.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using WelroVo.CncExporter;
using WelroVo.CncExporter.Applications;
using WelroVo.CncExporter.Commands;
using WelroVo.CncExporter.Menu;
using WelroVo.ElementExtentions.StorageClasses.CNC.DataClasses;
using WelroVo.Revit.Extentions.AppVerCheckUtils;
using WelroVo.Utilities;
using Xunit;

namespace WelroVo.Tests
{
    public class AddInTests : IDisposable
    {
        private const string Help = "https://welrovo.com/help/cnc-exporter";
        /// <summary>
        /// The package file sits beside the add-in assembly. Tests delete or truncate it, so its
        /// text is read into _package first.
        /// </summary>
        private readonly string _packageFile = Path.Combine(Path.GetDirectoryName(typeof(CurrentPackage).Assembly.Location), CurrentPackage.FileName);
        private readonly string _package;
        /// <summary>
        /// GetTempFileName creates the empty file at once; PublishFeed overwrites it and Dispose
        /// deletes it.
        /// </summary>
        private readonly string _feed = Path.GetTempFileName();

        public AddInTests() => _package = File.ReadAllText(_packageFile);

        public void Dispose()
        {
            // WriteAllText recreates the file, so this also restores a package that a test
            // deleted.
            File.WriteAllText(_packageFile, _package);
            File.Delete(_feed);
            Environment.SetEnvironmentVariable(VersionCheck.UpdateFeedSetting, null);
            // Startup reads these statics to build the menu, so any values a theory row leaves
            // here would change the entries that later tests see.
            CreateMenu.cncType = CncType.CrossLam;
            CreateMenu.exportType = ExportType.Wall;
            CreateMenu.includeSetLocationMarks = CreateMenu.includeCalculateScrews = false;
        }

        private static (Result Result, UIControlledApplication Application) Start(ProductType product = ProductType.Revit)
        {
            var application = new UIControlledApplication();
            // The product type decides whether any menu is built; DynamoGetsNoMenu relies on this.
            application.ControlledApplication.Product = product;
            return (new StartUp().OnStartup(application), application);
        }

        /// <summary>
        /// Each Single throws unless there is exactly one panel and one pulldown, so this also
        /// checks the ribbon's shape. Null layout slots, which are separators, become "-".
        /// </summary>
        private static string[] Entries(UIControlledApplication application) =>
            application.GetRibbonPanels("WelroVo").Single().GetItems().Cast<PulldownButton>().Single()
                .Layout.Select(button => button?.ItemText ?? "-").ToArray();

        /// <summary>
        /// Writes a feed with one package entry at the given version; its Url attribute is the
        /// value UpdateEntryAppearsForANewerBuild expects in commandUpdate.UpdateUrl.
        /// </summary>
        private void PublishFeed(string version) =>
            File.WriteAllText(_feed, $"<Updates><Package Id=\"WelroVo.CncExporter\" Version=\"{version}\" Url=\"https://example.org/new\" /></Updates>");

        [Fact]
        public void StartBuildsTheRibbonForTheDefaults()
        {
            var (result, application) = Start();

            Assert.Equal(Result.Succeeded, result);
            Assert.Equal(new[] { "WelroVo" }, application.TabNames);
            Assert.Equal("CNC Exporter", application.GetRibbonPanels("WelroVo").Single().Name);
            Assert.Equal(new[] { "Set Additional Cut", "Simple Log Wall Export", "-", "Help", "About" }, Entries(application));
            var pulldown = (PulldownButton)application.GetRibbonPanels("WelroVo").Single().GetItems().Single();
            // The pulldown and every button inside it must carry the same contextual help path.
            Assert.All(pulldown.GetItems().Append<RibbonItem>(pulldown), item => Assert.Equal(Help, item.GetContextualHelp().HelpPath));
        }

        /// <summary>
        /// Each row lists the expected entries joined by '|'. The Packs row with both options off
        /// still leaves two separators before Help and About.
        /// </summary>
        [Theory]
        [InlineData(CncType.Howick, ExportType.TrussWall, true, false, "Howick Truss Export|Howick Wall Export|-|Help|About")]
        [InlineData(CncType.Both, ExportType.Truss, true, false, "Howick Truss Export|-|Metroll Truss Export|-|Help|About")]
        [InlineData(CncType.Combined, ExportType.TrussWall, true, true,
            "Howick Truss Export|Howick Wall Export|-|Metroll Truss Export|Metroll Wall Export|-|Set Additional Cut|Simple Log Wall Export|Set Location Marks|-|Truss Number of Screws|Wall Number of Screws|-|Help|About")]
        [InlineData(CncType.Metroll, ExportType.Packs, false, true, "-|-|Help|About")]
        public void MenuEntriesFollowTheFlags(CncType cncType, ExportType exportType, bool locationMarks, bool screws, string entries)
        {
            CreateMenu.cncType = cncType;
            CreateMenu.exportType = exportType;
            CreateMenu.includeSetLocationMarks = locationMarks;
            CreateMenu.includeCalculateScrews = screws;

            Assert.Equal(entries.Split('|'), Entries(Start().Application));
        }

        [Fact]
        public void DynamoGetsNoMenu()
        {
            var (result, application) = Start(ProductType.PythonDynamo);

            Assert.Equal(Result.Succeeded, result);
            Assert.Empty(application.TabNames);
        }

        [Fact]
        public void StartFailsAndBuildsNothingWithoutPackageOrComponent()
        {
            // Covers two failing packages: first no file at all, then a package that still parses
            // but has no Component element.
            File.Delete(_packageFile);
            var (result, application) = Start();
            Assert.Equal(Result.Failed, result);
            Assert.Empty(application.TabNames);

            // Cuts the text just before the first "<Component" and closes the Package element
            // again.
            File.WriteAllText(_packageFile, _package.Substring(0, _package.IndexOf("<Component")) + "</Package>");
            (result, application) = Start();
            Assert.Equal(Result.Failed, result);
            Assert.Empty(application.TabNames);
        }

        [Fact]
        public void UpdateEntryAppearsForANewerBuild()
        {
            // With this feed, startup adds an update entry as the last item of the menu.
            PublishFeed("1.0.1");
            Environment.SetEnvironmentVariable(VersionCheck.UpdateFeedSetting, _feed);

            Assert.Equal("Update WelroVo CNC Exporter", Entries(Start().Application).Last());
            Assert.Equal("https://example.org/new", commandUpdate.UpdateUrl);
        }

        [Fact]
        public void VersionCheckFindsOnlyANewerBuildInAReadableFeed()
        {
            Environment.SetEnvironmentVariable(VersionCheck.UpdateFeedSetting, _feed);
            string url = "";
            PublishFeed("1.2.9");
            // The build numbers 3, 1, 0 are passed each time. Feed version 1.2.9 gives false and
            // 1.3.1 gives true. A package id that is not in the feed gives false, and so does text
            // that is not a feed, without an exception.
            Assert.False(VersionCheck.IsUpdateRequiredForCurrentBuild("", ref url, "WelroVo.CncExporter", 3, 1, 0));
            PublishFeed("1.3.1");
            Assert.True(VersionCheck.IsUpdateRequiredForCurrentBuild("", ref url, "WelroVo.CncExporter", 3, 1, 0));
            Assert.False(VersionCheck.IsUpdateRequiredForCurrentBuild("", ref url, "Another.Package", 3, 1, 0));
            File.WriteAllText(_feed, "not a feed");
            Assert.False(VersionCheck.IsUpdateRequiredForCurrentBuild("", ref url, "WelroVo.CncExporter", 3, 1, 0));
        }
    }
}
