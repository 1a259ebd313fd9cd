/*
 * Turns one saved rule into a test on elements: the provider reads the element's parameter value,
 * and its text is compared with the rule's text.
 */
using TorteVia.Common.Filtering.Interfaces;
using TorteVia.CommonControls.Filtering.Implementations.Persistance;

namespace TorteVia.BimCore.Filtering.ParameterFilters
{
    /// <summary>
    /// Matches an element whose parameter value, as text, meets the condition against the value.
    /// </summary>
    public class ParameterValueFilter<TElement, TParameter> : IFilter<TElement>
    {
        private readonly IFilterBy<TElement, TParameter, object> _filterBy;
        private readonly FilterCondition _condition;
        private readonly string _value;

        public ParameterValueFilter(IFilterBy<TElement, TParameter, object> filterBy, FilterCondition condition, string value)
        {
            _filterBy = filterBy;
            _condition = condition;
            _value = value;
        }

        public bool IsMatch(TElement item)
        {
            // A null value becomes empty text, so an Equal rule with an empty value matches
            // elements that have no value.
            var text = _filterBy.Provide(item)?.ToString() ?? string.Empty;
            switch (_condition)
            {
                case FilterCondition.NotEqual:
                    return text != _value;
                case FilterCondition.Contains:
                    // Ordinal and case-sensitive, so "Wall" does not contain "wall".
                    return text.Contains(_value);
                // Equal and any condition not listed above compare for exact text equality.
                default:
                    return text == _value;
            }
        }
    }
}
