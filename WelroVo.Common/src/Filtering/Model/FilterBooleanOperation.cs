/*
 * Chooses how conditions combine: every one must pass, or any one.
 */
namespace WelroVo.Common.Filtering.Model
{
    public enum FilterBooleanOperation
    {
        And,
        Or
    }
}
