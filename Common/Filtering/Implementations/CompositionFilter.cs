/*
 * Joins child filters that callers add to Filters after construction, using the single operation
 * fixed in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using TorteVia.Common.Filtering.Interfaces;
using TorteVia.Common.Filtering.Model;

namespace TorteVia.Common.Filtering.Implementations
{
    /// <summary>
    /// Matches when all (And) or any (Or) of its filters match.
    /// </summary>
    public class CompositionFilter<T> : ICompositionFilter<T>
    {
        private readonly BooleanOperation _operation;

        public CompositionFilter(BooleanOperation operation)
        {
            _operation = operation;
        }

        public List<IFilter<T>> Filters { get; } = new List<IFilter<T>>();

        public bool IsMatch(T item)
        {
            // An empty list matches every item under And and no item under Or. Any operation other
            // than And is treated as Or.
            return _operation == BooleanOperation.And
                ? Filters.All(filter => filter.IsMatch(item))
                : Filters.Any(filter => filter.IsMatch(item));
        }
    }
}
