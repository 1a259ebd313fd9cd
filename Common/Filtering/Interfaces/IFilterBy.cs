using TorteVia.Common.ValueProviders.Interfaces;

namespace TorteVia.Common.Filtering.Interfaces
{
    /// <summary>
    /// Gives an element's value of one parameter.
    /// </summary>
    public interface IFilterBy<TElement, TParameter, TValue> : IValueProvider<TElement, TValue>
    {
        TParameter Parameter { get; }
    }
}
