using WelroVo.BimCore.Filtering.ParameterFilters.Rules;
using WelroVo.Common.Filtering.Interfaces;

namespace WelroVo.BimCore.Filtering.ParameterFilters
{
    /// <summary>
    /// Passes an element when its rule holds between the element's value of the filtered property and the saved
    /// value.
    /// </summary>
    public class ParameterValueFilter<TElement, TParameter> : IFilter<TElement>
    {
        private readonly IFilterBy<TElement, TParameter, object> _filterBy;
        private readonly ParameterFilterRule _rule;
        private readonly string _value;

        public ParameterValueFilter(IFilterBy<TElement, TParameter, object> filterBy, ParameterFilterRule rule, string value)
        {
            _filterBy = filterBy;
            _rule = rule;
            _value = value;
        }

        public bool Passes(TElement item)
        {
            return _rule.Holds(_filterBy.ValueProvider.Provide(_filterBy.ParameterProvider.Provide(item)), _value);
        }
    }
}
