using System.Collections.Generic;
using System.Linq;
using WelroVo.BimCore.Filtering.ParameterFilters;
using WelroVo.Common.Filtering.Interfaces;

namespace WelroVo.CommonControls.Filtering.Implementations.Persistance
{
    public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
    {
        /// <summary>
        /// The saved condition as a filter on the available filter with its key; null where none has it.
        /// </summary>
        public static ParameterValueFilter<TElement, TParameter> ConvertToParameterValueFilter(
            List<IFilterBy<TElement, TParameter, object>> availableFilters, PersistedFilterWithBooleanOperation persisted)
        {
            IFilterBy<TElement, TParameter, object> filterBy = availableFilters.FirstOrDefault(filter => filter.Key == persisted.FilterKey);
            return filterBy == null ? null : new ParameterValueFilter<TElement, TParameter>(filterBy, persisted.Rule, persisted.Value);
        }
    }
}
