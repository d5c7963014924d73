// Part of the Ac.Mui replacement (see Localization.cs).
using System.Globalization;
using System.Threading;

namespace Ac.Mui.Utils
{
    public static class Culture
    {
        /// <summary>
        /// Puts back the culture that the process's threads start with, undoing a host's change to the
        /// current thread's culture.
        /// </summary>
        public static void ResetCurrentCultureToOriginal()
        {
            CultureInfo culture = null, uiCulture = null;
            var thread = new Thread(() =>
            {
                culture = Thread.CurrentThread.CurrentCulture;
                uiCulture = Thread.CurrentThread.CurrentUICulture;
            });
            thread.Start();
            thread.Join();
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }
    }
}
