// Small working replacement for the maker's Ac.Revit.Menu library, written from its callers in this
// project: a menu is described with Panel, DropDownButton, Command and Separator, then MenuCreator builds
// it on Revit's ribbon.
using System;
using System.Collections.Generic;
using System.Drawing;
using Autodesk.Revit.UI;

namespace Ac.Revit.Menu
{
    public abstract class MenuItem
    {
    }

    public class Separator : MenuItem
    {
    }

    public class Command : MenuItem
    {
        public Command(string name, string text, string assemblyPath, string className, Bitmap image = null)
        {
            Name = name;
            Text = text;
            AssemblyPath = assemblyPath;
            ClassName = className;
            Image = image;
        }

        public string Name { get; }
        public string Text { get; }
        public string AssemblyPath { get; }
        public string ClassName { get; }
        public Bitmap Image { get; }
    }

    public class DropDownButton : MenuItem
    {
        public DropDownButton(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }
        public Bitmap Image { get; set; }
        public List<MenuItem> Items { get; } = new();

        /// <summary>The Revit pulldown made for this button by <see cref="MenuCreator.Create"/>.</summary>
        public PulldownButton CreatedButton { get; internal set; }
    }

    public class Panel
    {
        public Panel(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }
        public List<MenuItem> Items { get; } = new();
    }

    public static class MenuCreator
    {
        /// <summary>
        /// Builds the panel on the component's tab, else the package's, creating the tab unless it exists.
        /// </summary>
        public static void Create(UIControlledApplication application, Panel panel, string packageTabName, string componentTabName)
        {
            string tabName = string.IsNullOrEmpty(componentTabName) ? packageTabName : componentTabName;
            try
            {
                application.CreateRibbonTab(tabName);
            }
            catch (ArgumentException)
            {
                // The tab exists already: the panel joins it.
            }

            RibbonPanel ribbonPanel = application.CreateRibbonPanel(tabName, panel.Name);
            foreach (MenuItem item in panel.Items)
            {
                var dropDownButton = (DropDownButton)item;
                var pulldown = (PulldownButton)ribbonPanel.AddItem(new PulldownButtonData(dropDownButton.Id, dropDownButton.Name));
                foreach (MenuItem entry in dropDownButton.Items)
                {
                    if (entry is Command command)
                        pulldown.AddPushButton(new PushButtonData(command.Name, command.Text, command.AssemblyPath, command.ClassName));
                    else
                        pulldown.AddSeparator();
                }

                dropDownButton.CreatedButton = pulldown;
            }
        }
    }
}
