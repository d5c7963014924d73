/*
 * A subclass of ViewModelBase that adds no members of its own.
 */
namespace WelroVo.Wpf.Extensions.Base
{
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
