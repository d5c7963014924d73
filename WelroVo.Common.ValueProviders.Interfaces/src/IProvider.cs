/*
 * Contracts for producing a T from no input, either synchronously or as a Task.
 */
using System.Threading.Tasks;

namespace WelroVo.Common.ValueProviders.Interfaces {
    public interface IProviderAsync<T> {
        Task<T> Provide();
    }

    public interface IProviderWithMessage<T> : IProvider<T> {
        public  string Message { get; set; }
    }
    public interface IProvider<T> {
        T Provide();
    }
}
