/*
 * How a composition filter joins its children: all, or any.
 */
namespace TorteVia.Common.Filtering.Model
{
    public enum BooleanOperation
    {
        And,
        Or
    }
}
