namespace TorteVia.BimCore.Enums
{
    /// <summary>
    /// Has the single member Builtin, which is also the enum's default value.
    /// </summary>
    public enum ParameterSource
    {
        Builtin
    }
}
