/*
 * A yes-or-no test on one item, which composition filters nest.
 */
namespace TorteVia.Common.Filtering.Interfaces
{
    public interface IFilter<T>
    {
        bool IsMatch(T item);
    }
}
