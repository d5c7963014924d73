/*
 * Turns a saved boolean operation into an empty composition filter that callers fill with child
 * filters.
 */
using WelroVo.Common.Filtering.Implementations;
using WelroVo.Common.Filtering.Interfaces;
using WelroVo.Common.Filtering.Model;
using WelroVo.Repository.Data.Factory.Interfaces;

namespace WelroVo.Repository.Data.Factory.Implementations
{
    /// <summary>
    /// Makes the composition filter for a boolean operation.
    /// </summary>
    public class CompositionElementFilterFactory<T> : IFactory<ICompositionFilter<T>, FilterBooleanOperation>
    {
        public ICompositionFilter<T> Construct(FilterBooleanOperation operation)
        {
            // Or gives an OrFilter, and every other value gives an AndFilter. Both pass every item
            // until filters are added.
            return operation == FilterBooleanOperation.Or ? new OrFilter<T>() : new AndFilter<T>();
        }
    }
}
