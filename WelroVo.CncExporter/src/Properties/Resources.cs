/*
 * Exposes the exporter's help, about and update-notice bitmaps, each loaded from the embedded
 * resources by its own property name on every read.
 */
using System.Drawing;
using System.Resources;

namespace WelroVo.CncExporter.Properties
{
    /// <summary>
    /// The images in Resources.resx: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Looks up resources under this class's full name, which the embedded resource file's base
        /// name must match.
        /// </summary>
        private static readonly ResourceManager Manager = new(typeof(Resources));

        internal static Bitmap icon_16x16_help => (Bitmap)Manager.GetObject(nameof(icon_16x16_help));
        internal static Bitmap icon_16x16_about => (Bitmap)Manager.GetObject(nameof(icon_16x16_about));
        internal static Bitmap RecommendedUpdate => (Bitmap)Manager.GetObject(nameof(RecommendedUpdate));
    }
}
