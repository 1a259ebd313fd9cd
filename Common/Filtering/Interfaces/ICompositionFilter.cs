using System.Collections.Generic;

namespace TorteVia.Common.Filtering.Interfaces
{
    /// <summary>
    /// A filter made of other filters, combined by one boolean operation.
    /// </summary>
    public interface ICompositionFilter<T> : IFilter<T>
    {
        List<IFilter<T>> Filters { get; }
    }
}
