using System.Collections.Generic;
using System.Linq;
using WelroVo.Common.Filtering.Interfaces;

namespace WelroVo.Common.Filtering.Implementations
{
    /// <summary>
    /// No conditions: every item passes.
    /// </summary>
    public class EmptyFilter<T> : IFilter<T>
    {
        public bool Passes(T item) => true;
    }

    /// <summary>
    /// Passes an item that all its filters pass; with no filters, every item.
    /// </summary>
    public class AndFilter<T> : ICompositionFilter<T>
    {
        public List<IFilter<T>> Filters { get; } = new();

        public bool Passes(T item) => Filters.All(filter => filter.Passes(item));
    }

    /// <summary>
    /// Passes an item that any of its filters passes; with no filters, every item.
    /// </summary>
    public class OrFilter<T> : ICompositionFilter<T>
    {
        public List<IFilter<T>> Filters { get; } = new();

        public bool Passes(T item) => Filters.Count == 0 || Filters.Any(filter => filter.Passes(item));
    }
}
