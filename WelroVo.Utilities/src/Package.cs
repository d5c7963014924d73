using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace WelroVo.Utilities
{
    /// <summary>
    /// What identifies a package or a component.
    /// </summary>
    public class Definition
    {
        public string Id { get; set; }
        public int VersionMajor { get; set; }
    }

    /// <summary>
    /// The named values of a package or a component: its "Parameter" elements, by "Key".
    /// </summary>
    public class Parameters
    {
        private readonly Dictionary<string, string> _values;

        internal Parameters(XElement owner)
        {
            _values = owner.Elements("Parameter").ToDictionary(p => (string)p.Attribute("Key"), p => (string)p.Attribute("Value"));
        }

        /// <summary>
        /// Throws <see cref="KeyNotFoundException"/> for a key that isn't there.
        /// </summary>
        public string GetValue(string key) => _values[key];
    }

    public class Component
    {
        internal Component(XElement element)
        {
            Definition = new Definition { Id = (string)element.Attribute("Id") };
            DisplayName = (string)element.Attribute("DisplayName");
            Parameters = new Parameters(element);
        }

        public Definition Definition { get; }
        public string DisplayName { get; }
        public Parameters Parameters { get; }
    }

    /// <summary>
    /// A package as its package file describes it: a "Package" element holding its parameters and components.
    /// </summary>
    public class Package
    {
        internal Package(XElement element)
        {
            Definition = new Definition { Id = (string)element.Attribute("Id"), VersionMajor = (int)element.Attribute("VersionMajor") };
            VersionMinor = (int)element.Attribute("VersionMinor");
            VersionBuild = (int)element.Attribute("VersionBuild");
            DisplayName = (string)element.Attribute("DisplayName");
            Software = (string)element.Attribute("Software");
            Parameters = new Parameters(element);
            Components = element.Elements("Component").Select(component => new Component(component)).ToList();
        }

        public Definition Definition { get; }
        public int VersionMinor { get; }
        public int VersionBuild { get; }
        public string DisplayName { get; }

        /// <summary>
        /// The Revit version the package is for.
        /// </summary>
        public string Software { get; }

        public List<Component> Components { get; }
        public Parameters Parameters { get; }
    }
}
