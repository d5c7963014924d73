using Ac.Revit.Menu;
using WelroVo.Utilities.Properties;

namespace WelroVo.Utilities
{
    public static class CurrentComponent
    {
        /// <summary>
        /// The add-in's component, the first of the package's; set by <see cref="CheckCurrentPackageAndSoftware.Check"/>.
        /// </summary>
        public static Component Component { get; internal set; }

        public static void SetBitmapForMainButton(DropDownButton dropDownButton, bool updateAvailable)
        {
            dropDownButton.Image = updateAvailable ? Resources.MainButtonUpdate : Resources.MainButton;
        }
    }
}
