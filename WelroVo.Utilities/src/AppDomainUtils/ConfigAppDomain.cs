using System.Configuration;

namespace WelroVo.Utilities.AppDomainUtils
{
    public static class ConfigAppDomain
    {
        /// <summary>
        /// The "Language" set in the application's configuration file, else the default given.
        /// </summary>
        public static string GetDesiredLanguage(string defaultLanguage)
        {
            string language = ConfigurationManager.AppSettings["Language"];
            return string.IsNullOrEmpty(language) ? defaultLanguage : language;
        }
    }
}
