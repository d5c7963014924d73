/*
 * Serves the main button's normal and update-available bitmaps, loaded by name from the embedded
 * resources on every read; CurrentComponent chooses between them.
 */
using System.Drawing;
using System.Resources;

namespace WelroVo.Utilities.Properties
{
    /// <summary>
    /// The images in Resources.resx: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager Manager = new(typeof(Resources));

        internal static Bitmap MainButton => (Bitmap)Manager.GetObject(nameof(MainButton));
        internal static Bitmap MainButtonUpdate => (Bitmap)Manager.GetObject(nameof(MainButtonUpdate));
    }
}
