using WelroVo.BimCore.Filtering.ParameterFilters.Rules;
using WelroVo.Common.Filtering.Model;

namespace WelroVo.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// One saved condition: the key of the filter it uses, its rule, its value as text, and its boolean operation.
    /// </summary>
    public class PersistedFilterWithBooleanOperation
    {
        public string FilterKey { get; set; }
        public ParameterFilterRule Rule { get; set; }
        public string Value { get; set; }
        public FilterBooleanOperation BooleanOperation { get; set; }
    }
}
