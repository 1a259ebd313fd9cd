/*
 * Writes a TValue into a T item and returns a bool result whose meaning implementations define.
 */
namespace TorteVia.Common.ValueProviders.Interfaces;

public interface IValueSetter<T, TValue>
{
    bool SetValue(T item, TValue value);
}
