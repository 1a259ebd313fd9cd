/*
 * Builds one composite filter tree from a saved recursive filter-set model. Each set becomes a
 * composition that joins its converted parameter filters and the compositions built from its
 * nested sets, recursing to any depth.
 */
using System.Collections.Generic;
using TorteVia.Common.Filtering.Model;
using TorteVia.Common.Filtering.Implementations;
using TorteVia.CommonControls.Filtering.Implementations.Persistance;
using TorteVia.Common.Filtering.Interfaces;
using TorteVia.BimCore.Filtering.ParameterFilters;

namespace TorteVia.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    public static class RecursiveFilteringRulesConverterToFilter<TElement, TParameter>
    {
        public static IFilter<TElement> ConstructRecursiveFilter(RecursiveFilterSetModel model, List<IFilterBy<TElement, TParameter, object>> availableFilters, ICompositionFilter<TElement> filterComposition = null)
        {
            // The model's boolean operation decides how the children added below are combined.
            filterComposition = new CompositionElementFilterFactory<TElement>().Construct(model.BooleanOperation);

            foreach (var filter in model.Filters)
            {
                ParameterValueFilter<TElement, TParameter> parameterValueFilter = PersitedFilterWithBooleanOperationManager<TElement, TParameter>.ConvertToParameterValueFilter(availableFilters, filter);

                // Saved filters that convert to null are left out.
                if (parameterValueFilter != null)
                    filterComposition.Filters.Add(parameterValueFilter);
            }

            // A null list marks a set with no nested sets.
            if (model.RecursiveSets != null)
            {
                foreach (var recursiveSet in model.RecursiveSets)
                {
                    // A nested set that throws passes its exception on to this set's caller.
                    IFilter<TElement> nestedFilter = ConstructRecursiveFilter(recursiveSet, availableFilters, filterComposition);
                    // The nested composition is added as one child, so its own operation groups
                    // its filters before this set's operation applies.
                    filterComposition.Filters.Add(nestedFilter);
                }
            }

            return filterComposition;
        }
    }
}   //end of namespace
