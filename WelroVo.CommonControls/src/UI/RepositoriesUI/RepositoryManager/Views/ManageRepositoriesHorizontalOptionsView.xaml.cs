/*
 * User control whose constructor loads its XAML-declared content; this code-behind adds nothing
 * else.
 */
using System.Windows.Controls;

namespace WelroVo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

public partial class ManageRepositoriesHorizontalOptionsView : UserControl
{
	public ManageRepositoriesHorizontalOptionsView()
	{
		InitializeComponent();
	}
}
