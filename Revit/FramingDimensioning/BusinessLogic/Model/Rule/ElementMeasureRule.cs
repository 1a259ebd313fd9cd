/*
 * A measuring rule carrying one DimensionType setting.
 */
using Autodesk.Revit.DB;

namespace TorteVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

public class ElementMeasureRule
{
    public DimensionType DimensionType { get; set; }
}
