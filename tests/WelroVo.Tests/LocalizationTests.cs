/*
 * Checks the localized-text helpers: an attribute that wraps text in a prefix and postfix, key
 * lookup through two resource readers, and SetControlsText walking a form's controls.
 */
using System.Windows.Forms;
using Ac.Mui;
using WelroVo.SmartBrowser.Mui;
using WelroVo.SplitExtentions.HelperClasses;
using Xunit;

namespace WelroVo.Tests
{
    public class LocalizationTests
    {
        private class TestForm : Form { }

        [Fact]
        public void LocalizedAttributeWrapsTheTextInPrefixAndPostfixAndFallsBackToTheDefault()
        {
            // For key outerLabel the description is the given text Length in brackets, not the
            // Outer text that Localization returns for that key.
            Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("outerLabel", "Length", "[", "]").Description);
        }

        [Fact]
        public void SmartBrowserMuiLooksInItsOwnAssemblyNotTheCallers()
        {
            // The same key resolves in Localization but falls back to the default in
            // SmartBrowserMui.
            Assert.Equal("Outer text", Localization.GetString("outerLabel", "default"));
            Assert.Equal("default", SmartBrowserMui.GetString("outerLabel", "default"));
        }

        [Fact]
        public void SetControlsTextSetsNestedControlsAndLeavesOthers()
        {
            var inner = new Label { Name = "innerLabel" };
            var outer = new Panel { Name = "outerLabel" };
            var unknown = new Label { Name = "unknown", Text = "kept" };
            outer.Controls.Add(inner);
            var form = new TestForm();
            form.Controls.Add(outer);
            form.Controls.Add(unknown);

            // Texts are set by control name: outer and the nested inner get theirs, so the call
            // must recurse, and unknown keeps its own text.
            SmartBrowserMui.SetControlsText(form);

            Assert.Equal(new[] { "Outer text", "Inner text", "kept" }, new[] { outer.Text, inner.Text, unknown.Text });
        }
    }
}
