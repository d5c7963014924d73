/*
 * Turns a recursive filter model into a tree of composition filters. Each level becomes a
 * composition built from the level's boolean operation. It holds the level's converted parameter
 * filters, followed by one sub-filter per nested set, which this same method builds. Any exception
 * while building a level replaces that level with an empty filter.
 */
namespace WelroVo.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    using WelroVo.BimCore.Filtering.ParameterFilters;
    using WelroVo.BimCore.Filtering.ParameterFilters.Rules;
    using WelroVo.Common.Filtering.Implementations;
    using WelroVo.Common.Filtering.Interfaces;
    using WelroVo.Common.Filtering.Model;
    using WelroVo.CommonControls.Filtering.Implementations.Persistance;
    using WelroVo.Repository.Data.Factory.Implementations;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Позволяет конвертировать рекурсивные фильтрующие условия <see cref="RecursiveFilterSetModel"/> в фильтр <see cref="IFilter{T}"/>.
    /// </summary>
    public static class RecursiveFilteringRulesConverterToFilter<TElement, TParameter>
    {
        /// <summary>
        /// Конструирует фильтр из фильтрующих критериев.
        /// </summary>
        /// <param name="availableFilters">Структура параметрических фильтров, которые допустимы для построения фильтра.</param>
        public static IFilter<TElement> ConstructRecursiveFilter(RecursiveFilterSetModel model,
            List<IFilterBy<TElement, TParameter, object>> availableFilters,
            ICompositionFilter<TElement> filterComposition = null)
        {
            try
            {
                ParameterValueFilter<TElement, TParameter> appender;
                // The passed-in composition is overwritten here, so each level starts from a fresh
                // composition for its own boolean operation.
                filterComposition = new CompositionElementFilterFactory<TElement>().Construct(model.BooleanOperation);

                // Like a missing RecursiveSets below, a missing Filters list is a level with no
                // conditions of its own.
                foreach (PersistedFilterWithBooleanOperation persistedFilter in model.Filters ?? new())
                {
                    appender = PersitedFilterWithBooleanOperationManager<TElement, TParameter>.ConvertToParameterValueFilter(availableFilters, persistedFilter);
                    // Persisted conditions for which the converter returns null are skipped rather
                    // than added.
                    if (appender != null)
                    {
                        filterComposition.Filters.Add(appender);
                    } 
                }

                if (model.RecursiveSets != null)
                {
                    foreach (RecursiveFilterSetModel innerFilterModel in model.RecursiveSets)
                    {
                        // Recursion depth follows the nesting of the model. A failing inner set
                        // comes back as an empty filter and is still added here, so the outer
                        // level is kept.
                        IFilter<TElement> innerFilter = ConstructRecursiveFilter(innerFilterModel, availableFilters, filterComposition);
                        filterComposition.Filters.Add(innerFilter);
                    }
                }

                return filterComposition;
            }
            catch (Exception)
            {
            }

            // Reached only after an exception, and the partly filled composition is discarded.
            return new EmptyFilter<TElement>();
        }
    }
}
