/*
 * Creates an empty composition filter for the operation; callers then add child filters to its
 * Filters list.
 */
using TorteVia.Common.Filtering.Interfaces;
using TorteVia.Common.Filtering.Model;

namespace TorteVia.Common.Filtering.Implementations
{
    public class CompositionElementFilterFactory<T>
    {
        public ICompositionFilter<T> Construct(BooleanOperation operation)
        {
            return new CompositionFilter<T>(operation);
        }
    }
}
