using System.Collections.Generic;
using TorteVia.Common.Filtering.Model;
using TorteVia.CommonControls.Filtering.Implementations.Persistance;

namespace TorteVia.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    /// <summary>
    /// A saved set of rules and nested sets, combined by one boolean operation.
    /// </summary>
    public class RecursiveFilterSetModel
    {
        public BooleanOperation BooleanOperation { get; set; }
        public List<PersitedFilterWithBooleanOperation> Filters { get; set; }
        public List<RecursiveFilterSetModel> RecursiveSets { get; set; }
    }
}
