/*
 * Adds a readable and writable string Message to the parameterless IProvider contract.
 */
namespace TorteVia.Common.ValueProviders.Interfaces;

public interface IProviderWithMessage<T> : IProvider<T>
{
    string Message { get; set; }
}
