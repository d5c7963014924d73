using System.Collections.Generic;

namespace WelroVo.Common.Filtering.Interfaces
{
    public interface IFilter<T>
    {
        /// <summary>
        /// Whether the item passes the filter.
        /// </summary>
        bool Passes(T item);
    }

    /// <summary>
    /// A filter made of other filters.
    /// </summary>
    public interface ICompositionFilter<T> : IFilter<T>
    {
        List<IFilter<T>> Filters { get; }
    }
}
