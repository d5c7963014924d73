// Stand-in for the maker's WPF controls library, written from its one caller here (the preloader, which
// only creates it): a control for a whole number.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : TextBox
    {
    }
}
