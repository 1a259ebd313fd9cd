using TorteVia.Common.ValueProviders.Interfaces;

namespace TorteVia.Common.ValueProviders.Implementations;

/// <summary>
/// Gives back the value it was made with.
/// </summary>
public class QuickProvider<T> : IProvider<T>
{
    private readonly T _value;

    public QuickProvider(T value)
    {
        _value = value;
    }

    public T Provide()
    {
        return _value;
    }
}
