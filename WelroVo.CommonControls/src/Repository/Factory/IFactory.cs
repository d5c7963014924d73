/*
 * Builds one result from one parameter through its single Construct method.
 */
namespace WelroVo.Repository.Data.Factory.Interfaces
{
    public interface IFactory<TResult, TParam>
    {
        TResult Construct(TParam param);
    }
}
