/*
 * Holds named rule parameter sets and a default rule name in public fields, with constructors that
 * create the set and list up front so new instances never start with them null.
 */
using System.Collections.Generic;
using TorteVia.Revit.RAS.Classes.Area;

namespace TorteVia.Revit.RAS.Forms
{
    public class RulesPaerametersSerializationEntity
    {
        public RuleParameterSet rulesParameters;
        public string name;
        public RulesPaerametersSerializationEntity()
        {
            rulesParameters = new RuleParameterSet();
        }
    }
    public class RulesParametrsSerializationInfo
    {
        public List<RulesPaerametersSerializationEntity> rules;
        /// <summary>
        /// Nothing here checks that this matches a name in rules.
        /// </summary>
        public string defaultRuleName;
        public RulesParametrsSerializationInfo()
        {
            rules = new List<RulesPaerametersSerializationEntity>();
        }
    }

    public static class PreselectedRulesXML
    {
        /// <summary>
        /// Static but not readonly, so any code can reassign it.
        /// </summary>
        public static string xmlFileName = "RuleList.xml"; 
    }
}
