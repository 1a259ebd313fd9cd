/*
 * Declares a parameterless Provide whose Task completes with a T; it does not inherit IProvider.
 */
using System.Threading.Tasks;

namespace TorteVia.Common.ValueProviders.Interfaces;

public interface IProviderAsync<T>
{
    Task<T> Provide();
}
