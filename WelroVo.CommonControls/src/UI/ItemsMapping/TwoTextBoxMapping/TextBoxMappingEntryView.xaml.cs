/*
 * User control code-behind whose only logic builds its layout from XAML.
 */
using System.Windows.Controls;

namespace WelroVo.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

public partial class TextBoxMappingEntryView : UserControl
{
	public TextBoxMappingEntryView()
	{
		InitializeComponent();
	}
}
