using Ac.Mui;

namespace WelroVo.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text for the key in this library's string table, in the current language.
        /// </summary>
        public static string GetText(string key, string defaultValue)
        {
            return Localization.GetString(typeof(TranslationUtilities).Assembly, key, defaultValue, null, false, false);
        }
    }
}
