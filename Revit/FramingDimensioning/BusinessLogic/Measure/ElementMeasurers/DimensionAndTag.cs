/*
 * Holds a Revit dimension and an independent tag together as one mutable pair.
 */
using Autodesk.Revit.DB;

namespace TorteVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension Dimension { get; set; }
    public IndependentTag Tag { get; set; }

    /// <summary>
    /// Stores both arguments as given, with no null check on either.
    /// </summary>
    public DimensionAndTag(Dimension dimension, IndependentTag tag) {
        Dimension = dimension;
        this.Tag = tag;
    }
}
