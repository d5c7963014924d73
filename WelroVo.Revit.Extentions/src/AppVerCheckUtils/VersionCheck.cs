using System;
using System.Linq;
using System.Xml.Linq;
using static WelroVo.Revit.Extentions.Utilities.TranslationUtilities;

namespace WelroVo.Revit.Extentions.AppVerCheckUtils
{
    public static class VersionCheck
    {
        /// <summary>
        /// The setting (an environment variable) that holds the update feed's address, a file or a URL. The
        /// feed is an "Updates" element holding one "Package" element (Id, Version, Url) per package.
        /// </summary>
        public const string UpdateFeedSetting = "WELROVO_UPDATE_FEED";

        /// <summary>
        /// True, with <paramref name="updateUrl"/> set to the download address, when the feed publishes a build
        /// of the package newer than major.minor.build; false when it doesn't, when no feed is set or when the
        /// feed can't be read.
        /// </summary>
        public static bool IsUpdateRequiredForCurrentBuild(string appShortName, ref string updateUrl, string packageId,
            int minor, int major, int build)
        {
            string feed = Environment.GetEnvironmentVariable(UpdateFeedSetting);
            if (string.IsNullOrEmpty(feed)) return false;
            try
            {
                XElement published = XDocument.Load(feed).Root.Elements("Package")
                    .FirstOrDefault(package => (string)package.Attribute("Id") == packageId);
                if (published == null || Version.Parse((string)published.Attribute("Version")) <= new Version(major, minor, build))
                    return false;
                updateUrl = (string)published.Attribute("Url");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The label of the menu entry that updates the package.
        /// </summary>
        public static string GetUpdateFunctionName(int componentsCount, string packageDisplayName)
        {
            return componentsCount > 1
                ? string.Format(GetText("labelUpdatePackage", "Update {0} ({1} components)"), packageDisplayName, componentsCount)
                : string.Format(GetText("labelUpdate", "Update {0}"), packageDisplayName);
        }
    }
}
