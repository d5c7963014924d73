using WelroVo.Common.ValueProviders.Interfaces;

namespace WelroVo.Common.Filtering.Interfaces
{
    /// <summary>
    /// One property that elements can be filtered by: the parameter of an element, and that parameter's value.
    /// </summary>
    public interface IFilterBy<TElement, TParameter, TValue>
    {
        string Key { get; }
        IValueProvider<TElement, TParameter> ParameterProvider { get; }
        IValueProvider<TParameter, TValue> ValueProvider { get; }
    }
}
