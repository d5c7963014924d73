/*
 * Reads and writes a TValue on a T, and exposes a replaceable provider of TSource.
 */
namespace WelroVo.Common.ValueProviders.Interfaces {
    public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T,TValue>, IValueSetter<T, TValue> {
        public IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
