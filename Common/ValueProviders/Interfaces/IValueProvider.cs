/*
 * Each Provide maps one, two or three input items to a TValue; these same-named interfaces don't
 * inherit from each other.
 */
namespace TorteVia.Common.ValueProviders.Interfaces;

public interface IValueProvider<T, TValue>
{
    TValue Provide(T item);
}

public interface IValueProvider<T, Y, TValue>
{
    TValue Provide(T tItem, Y yItem);
}

public interface IValueProvider<T, Y, X, TValue>
{
    TValue Provide(T tItem, Y yItem, X xItem);
}
