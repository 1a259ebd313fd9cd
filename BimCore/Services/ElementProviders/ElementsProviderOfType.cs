/*
 * Returns elements from a Revit document for a type fixed at construction, passing the query to
 * CollectorUtils on every Provide call.
 */
using TorteVia.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using TorteVia.ElementUtils;
using System.Collections.Generic;

namespace TorteVia.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private System.Type _type;

        public ElementsProviderOfType(System.Type type)
        {
            _type = type;
        }

        /// <summary>
        /// Nothing is cached here, so each call runs a fresh query.
        /// </summary>
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
