// Stand-in for Revit's external application and command API (see TaskDialog.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData
    {
    }

    public class UIControlledApplication
    {
        private readonly List<(string Name, List<RibbonPanel> Panels)> _tabs = new();

        public ControlledApplication ControlledApplication { get; } = new();

        /// <summary>Stand-in only: the names of the tabs created, in order (Revit shows them on its ribbon).</summary>
        public IEnumerable<string> TabNames => _tabs.Select(tab => tab.Name);

        public void CreateRibbonTab(string tabName)
        {
            if (TabNames.Contains(tabName)) throw new ArgumentException($"The tab {tabName} already exists.");
            _tabs.Add((tabName, new List<RibbonPanel>()));
        }

        /// <summary>
        /// A panel name already used on the tab is added again here, where Revit throws instead.
        /// </summary>
        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            var panel = new RibbonPanel(panelName);
            GetRibbonPanels(tabName).Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels(string tabName) =>
            _tabs.FirstOrDefault(tab => tab.Name == tabName).Panels ?? throw new ArgumentException($"No tab {tabName}.");
    }
}
