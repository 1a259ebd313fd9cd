/*
 * Dimensions one Revit element according to a measurement rule. Each call builds a new
 * ElementMeasurerGeneric from the held document container, sets its dimension type from the rule
 * through the repository, and then hands it the element. The document container, rule, repository
 * and optional view are fixed at construction and reused across calls.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TorteVia.Common.ValueProviders.Implementations;
using TorteVia.ElementExtentions;
using TorteVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TorteVia.Revit.FramingDimensioning.DataAccess.Repositories;

namespace TorteVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _documentContainer;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;
        public SingleElementMeasurerGeneric(DocumentContainer documentContainer, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _documentContainer = documentContainer;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }
        /// <summary>
        /// Returns null when the item is null. Otherwise it returns whatever MeasureElement
        /// produces.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> dimensions = null;
            if(item!=null)
            {
                ElementMeasurerGeneric elementMeasurer;
                // A view, when present, is wrapped in a QuickProvider for the measurer. Without
                // one, the view-less constructor is used, and MeasureElement still receives the
                // null view.
                if (_view != null)
                {
                    elementMeasurer = new ElementMeasurerGeneric(_documentContainer.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    elementMeasurer = new ElementMeasurerGeneric(_documentContainer.UiDoc);
                }
                // The dimension type is set before MeasureElement runs. It is looked up by the Id
                // of the rule's DimensionType.
                elementMeasurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                dimensions = elementMeasurer.MeasureElement(item, _measurementRule, _view);
            }
            return dimensions;
        }
    }
}
