/*
 * Tests framing dimension measuring against an in-memory Revit document that is filled through
 * Add. SingleElementMeasurerGeneric should create one dimension along a beam's location line,
 * using the dimension type from the rule. It places the dimension in the given view, or in the
 * document's active view when no view is given. The tests also check that MeasurementBase.MoveTo
 * shifts its line, and that SchemaFactory builds storage schemas with a "name" map field.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using TorteVia.ElementExtentions;
using TorteVia.Revit.FramingDimensioning.BusinessLogic.Measure;
using TorteVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TorteVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TorteVia.Revit.FramingDimensioning.Common.Factories;
using TorteVia.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

public class MeasuringTests
{
    [Fact]
    public void MeasureDimensionsBeamAlongItsLine()
    {
        var doc = new Document();
        // An active view is set so that the measurer built with a null view below has a view to
        // fall back to.
        doc.ActiveView = doc.Add(new View());
        var view = doc.Add(new View());
        var type = doc.Add(new DimensionType());
        // The beam runs along X from (0, 0, 0) to (10, 0, 0), length 10.
        var beam = doc.Add(new Element { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0))) });
        var container = new DocumentContainer(new UIDocument(doc));
        var rule = new ElementMeasureRule { DimensionType = type };
        var repository = new DimensionTypesRepository(doc);

        var dimension = Assert.Single(new SingleElementMeasurerGeneric(container, rule, repository, view).Measure(beam));
        Assert.Same(view, dimension.View);
        Assert.Same(type, dimension.DimensionType);
        Assert.Equal(new[] { "(0, 0, 0)", "(10, 0, 0)" }, new[] { dimension.Curve.GetEndPoint(0).ToString(), dimension.Curve.GetEndPoint(1).ToString() });
        // The dimension line and its two references sit at the two ends of the beam line.
        Assert.Equal(new[] { "(0, 0, 0)", "(10, 0, 0)" }, dimension.References.Select(r => r.GlobalPoint.ToString()));

        var inActiveView = new SingleElementMeasurerGeneric(container, rule, repository, null);
        Assert.Same(doc.ActiveView, Assert.Single(inActiveView.Measure(beam)).View);
        // A null element yields null, not an empty sequence.
        Assert.Null(inActiveView.Measure(null));
    }

    [Fact]
    public void MoveToAndSchemaFactory()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)) };
        // MoveTo puts the start point at the target and keeps the direction and length:
        // (0,0,0)→(1,2,3) and (10,0,0)→(11,2,3).
        measurement.MoveTo(new XYZ(1, 2, 3));
        Assert.Equal("(1, 2, 3)", measurement.MeasureLine.GetEndPoint(0).ToString());
        Assert.Equal("(11, 2, 3)", measurement.MeasureLine.GetEndPoint(1).ToString());

        var guid = Guid.NewGuid();
        var schema = new SchemaFactory("Name").Create(guid);
        Assert.Equal(("Name", guid, AccessLevel.Public, AccessLevel.Public), (schema.SchemaName, schema.GUID, schema.ReadAccessLevel, schema.WriteAccessLevel));
        // The non-generic Create makes "name" a Guid-to-string map, and Create<int> changes only
        // the value type to int.
        Assert.Equal((typeof(Guid), typeof(string)), (schema.GetField("name").KeyType, schema.GetField("name").ValueType));
        Assert.Equal(typeof(int), new SchemaFactory("Name").Create<int>(guid).GetField("name").ValueType);
    }
}
