// The host example, a stand-in for Revit's part in running an add-in (Revit itself is not rebuilt): reads a
// .addin manifest, loads its assembly, creates the IExternalApplication, calls OnStartup with a stand-in
// UIControlledApplication, prints the ribbon that it built, runs one ribbon command when named, then calls
// OnShutdown.  Usage: mono RevitHost.exe <manifest.addin> [command class]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: RevitHost <manifest.addin> [command class]");
                return 2;
            }

            string manifest = Path.GetFullPath(args[0]);
            // As Revit does, an add-in's dependencies are found in the add-in's folder, whatever version is asked.
            AppDomain.CurrentDomain.AssemblyResolve += (_, e) =>
            {
                string path = Path.Combine(Path.GetDirectoryName(manifest), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
            XElement addIn = XDocument.Load(manifest).Root.Elements("AddIn").First(a => (string)a.Attribute("Type") == "Application");
            Assembly assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(manifest), (string)addIn.Element("Assembly")));
            var application = (IExternalApplication)assembly.CreateInstance((string)addIn.Element("FullClassName"), false);
            var uiApplication = new UIControlledApplication();

            Console.WriteLine($"OnStartup: {application.OnStartup(uiApplication)}");
            List<PushButton> buttons = PrintRibbon(uiApplication);
            if (args.Length > 1)
            {
                PushButton button = buttons.First(b => b.ClassName == args[1] || b.ClassName.EndsWith("." + args[1]));
                var command = (IExternalCommand)Assembly.LoadFrom(button.AssemblyName).CreateInstance(button.ClassName, false);
                string message = "";
                Console.WriteLine($"Run {button.ClassName}");
                Console.WriteLine($"{button.ClassName}: {command.Execute(new ExternalCommandData(), ref message, new ElementSet())} {message}");
            }

            Console.WriteLine($"OnShutdown: {application.OnShutdown(uiApplication)}");
            return 0;
        }

        /// <summary>Prints each tab, panel and pulldown with its buttons; returns the buttons.</summary>
        private static List<PushButton> PrintRibbon(UIControlledApplication uiApplication)
        {
            var buttons = new List<PushButton>();
            foreach (string tab in uiApplication.TabNames)
            {
                Console.WriteLine($"Tab \"{tab}\"");
                foreach (RibbonPanel panel in uiApplication.GetRibbonPanels(tab))
                {
                    Console.WriteLine($"  Panel \"{panel.Name}\"");
                    foreach (PulldownButton pulldown in panel.GetItems().OfType<PulldownButton>())
                    {
                        Console.WriteLine($"    Pulldown \"{pulldown.ItemText}\"{Help(pulldown)}");
                        foreach (PushButton button in pulldown.Layout)
                            Console.WriteLine(button == null ? "      ----" : $"      \"{button.ItemText}\" {button.ClassName}{Help(button)}");
                        buttons.AddRange(pulldown.GetItems());
                    }
                }
            }

            return buttons;
        }

        private static string Help(RibbonItem item) =>
            item.GetContextualHelp() is { } help ? $" (help: {help.HelpPath})" : "";
    }
}
