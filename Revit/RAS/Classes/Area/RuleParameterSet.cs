namespace TorteVia.Revit.RAS.Classes.Area
{
    /// <summary>
    /// The parameters of one rule; public and parameterless, so a rule list round-trips through XmlSerializer.
    /// </summary>
    public class RuleParameterSet
    {
    }
}
