using System.Collections.Generic;
using System.Linq;
using TorteVia.BimCore.Filtering.ParameterFilters;
using TorteVia.Common.Filtering.Interfaces;

namespace TorteVia.CommonControls.Filtering.Implementations.Persistance
{
    public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
    {
        /// <summary>
        /// The available filter whose parameter the rule names, made into a filter by the rule; null
        /// when no available filter has that parameter.
        /// </summary>
        public static ParameterValueFilter<TElement, TParameter> ConvertToParameterValueFilter(List<IFilterBy<TElement, TParameter, object>> availableFilters, PersitedFilterWithBooleanOperation rule)
        {
            var filterBy = availableFilters.FirstOrDefault(filter => filter.Parameter?.ToString() == rule.Parameter);
            return filterBy == null ? null : new ParameterValueFilter<TElement, TParameter>(filterBy, rule.Condition, rule.Value);
        }
    }
}
