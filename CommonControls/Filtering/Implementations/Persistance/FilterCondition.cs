/*
 * The comparison a rule makes between parameter text and value.
 */
namespace TorteVia.CommonControls.Filtering.Implementations.Persistance
{
    public enum FilterCondition
    {
        Equal,
        NotEqual,
        Contains
    }
}
