/*
 * Declares a contract for producing a T value without any input.
 */
namespace TorteVia.Common.ValueProviders.Interfaces;

public interface IProvider<T>
{
    T Provide();
}
