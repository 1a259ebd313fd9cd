/*
 * Combines reading and writing a TValue on a T item with a settable ParameterProvider that maps T
 * to TSource.
 */
namespace TorteVia.Common.ValueProviders.Interfaces;

public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T, TValue>
{
    IValueProvider<T, TSource> ParameterProvider { get; set; }
}
