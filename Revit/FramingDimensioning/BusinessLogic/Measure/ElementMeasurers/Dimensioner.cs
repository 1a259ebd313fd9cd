/*
 * Places a dimension in a view through the document's Create object, from a measurement's line and
 * references. Set DimensionType before calling, because the constructor leaves it null.
 */
using Autodesk.Revit.DB;

namespace TorteVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Creates dimensions of the type it holds.
/// </summary>
public class Dimensioner
{
    private readonly Document _document;

    public Dimensioner(Document document)
    {
        _document = document;
    }

    public DimensionType DimensionType { get; set; }

    public Dimension CreateDimension(MeasurementBase measurement, View view)
    {
        return _document.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
    }
}
