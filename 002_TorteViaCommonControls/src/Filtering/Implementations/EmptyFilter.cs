using TorteVia.Common.Filtering.Interfaces;

namespace TorteVia.Common.Filtering.Implementations
{
    /// <summary>
    /// Matches everything.
    /// </summary>
    public class EmptyFilter<T> : IFilter<T>
    {
        public bool IsMatch(T item)
        {
            return true;
        }
    }
}
