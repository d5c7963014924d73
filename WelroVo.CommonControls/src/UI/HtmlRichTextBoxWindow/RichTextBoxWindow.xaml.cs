/*
 * Window code-behind that calls Preloader.Load before loading its XAML, and closes when OkClick
 * handles a click.
 */
using System.Windows;
using WelroVo.Wpf.Preload;

namespace WelroVo.CommonControls.UI.HtmlRichTextBoxWindow;

public partial class RichTextBoxWindow : Window
{
	public RichTextBoxWindow()
	{
		Preloader.Load();
		InitializeComponent();
	}

	private void OkClick(object sender, RoutedEventArgs e)
	{
		Close();
	}
}
