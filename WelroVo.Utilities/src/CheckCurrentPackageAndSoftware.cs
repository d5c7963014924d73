using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WelroVo.Utilities
{
    public static class CheckCurrentPackageAndSoftware
    {
        /// <summary>
        /// Reads the package file beside this library into <see cref="CurrentPackage"/> and
        /// <see cref="CurrentComponent"/>; false when the software version, the component or the package is missing.
        /// </summary>
        public static bool Check()
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(CurrentPackage).Assembly.Location), CurrentPackage.FileName);
            CurrentPackage.Package = File.Exists(path) ? new Package(XDocument.Load(path).Root) : null;
            CurrentComponent.Component = CurrentPackage.Package?.Components.FirstOrDefault();
            return !string.IsNullOrEmpty(CurrentPackage.Package?.Software) && CurrentComponent.Component != null;
        }
    }
}
