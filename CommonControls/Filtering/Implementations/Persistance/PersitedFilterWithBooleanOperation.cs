namespace TorteVia.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// A saved rule: the parameter it names, its condition and the value as text.
    /// </summary>
    public class PersitedFilterWithBooleanOperation
    {
        public string Parameter { get; set; }
        public FilterCondition Condition { get; set; }
        public string Value { get; set; }
    }
}
