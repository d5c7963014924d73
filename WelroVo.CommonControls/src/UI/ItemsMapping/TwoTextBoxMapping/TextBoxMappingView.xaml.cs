/*
 * User control code-behind that only builds its layout from its XAML markup.
 */
using System.Windows.Controls;

namespace WelroVo.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

public partial class TextBoxMappingView : UserControl
{
	public TextBoxMappingView()
	{
		InitializeComponent();
	}
}
