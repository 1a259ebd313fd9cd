/*
 * MeasureElement picks a view, builds a MeasurementBase from the element's line and both end
 * references, and hands it to a Dimensioner made for the same document. Set
 * Dimensioner.DimensionType before measuring.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorteVia.Common.ValueProviders.Interfaces;
using TorteVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace TorteVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Dimensions an element along its location line.
/// </summary>
public class ElementMeasurerGeneric
{
    private readonly UIDocument _uiDoc;
    private readonly IProvider<View> _viewProvider;

    public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
    {
        _uiDoc = uiDoc;
        _viewProvider = viewProvider;
        Dimensioner = new Dimensioner(uiDoc.Document);
    }

    /// <summary>
    /// With no provider, the view comes from the argument, or else from the active view.
    /// </summary>
    public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
    {
    }

    public Dimensioner Dimensioner { get; }

    /// <summary>
    /// Measures in the view given, else the provider's, else the active view.
    /// </summary>
    public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
    {
        view ??= _viewProvider?.Provide() ?? _uiDoc.Document.ActiveView;
        // The element's Location must be a LocationCurve holding a Line; any other location throws
        // here.
        var line = (Line)((LocationCurve)element.Location).Curve;
        var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
        measurement.References.Append(line.GetEndPointReference(0));
        measurement.References.Append(line.GetEndPointReference(1));
        return new List<Dimension> { Dimensioner.CreateDimension(measurement, view) };
    }
}
