/*
 * xUnit tests that run project helpers on an in-memory Document, which numbers elements from 1 as
 * they are added. They cover collecting by class, LineComparer deduplication, deleting from
 * InsertedElementData, the default-index sorter and an XML round-trip of the rule list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using TorteVia.BimCore.Services.ElementProviders;
using TorteVia.ElementExtentions.StorageClasses;
using TorteVia.Geometry;
using TorteVia.Revit.Extentions.Common.Controls;
using TorteVia.Revit.RAS.Forms;
using Xunit;

public class ElementHelpersTests
{
    [Fact]
    public void ProviderGivesElementsOfItsClass()
    {
        var doc = new Document();
        // The symbols get ids 1 and 2 and the view gets id 3. The view must be left out, and the
        // symbols must come back in the order they were added.
        var symbols = new[] { doc.Add(new FamilySymbol()), doc.Add(new FamilySymbol()) };
        doc.Add(new Autodesk.Revit.DB.View());
        Assert.Equal(symbols, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
    }

    [Fact]
    public void LineComparerKeepsOneOfEqualLinesAndReversedApart()
    {
        var line = Line.CreateBound(XYZ.Zero, new XYZ(1, 2, 0));
        var reversed = Line.CreateBound(new XYZ(1, 2, 0), XYZ.Zero);
        // The second line is a separate object with the same ends, so Distinct keeps only the
        // first. The reversed line has swapped ends, which AreLinesEqual treats as different.
        var lines = new[] { line, Line.CreateBound(XYZ.Zero, new XYZ(1, 2, 0)), reversed };
        Assert.Equal(new[] { line, reversed }, lines.Distinct(new LineComparer()));
    }

    [Fact]
    public void DeleteRemovesThePairOfTheInsertedElement()
    {
        var data = new InsertedElementData();
        var first = data.AddItem(new Element(), new Element());
        var second = data.AddItem(new Element(), new Element());
        // An element that was never added leaves both pairs in place.
        data.Delete(new Element());
        Assert.Equal(new[] { first, second }, data.Items);
        data.Delete(first.InsertedElement);
        Assert.Equal(new[] { second }, data.Items);
    }

    [Fact]
    public void SorterRestoresDefaultOrder()
    {
        // The default indexes 2, 0 and 1 sit at positions 0, 1 and 2; sorting must order them 0,
        // 1, 2.
        var rows = new[] { 2, 0, 1 }.Select((d, i) => new ListViewFieldsOrderListClass(new ListViewItem(), i, d, true)).ToList();
        rows.Sort(new ListViewItemSorterForDefaultIndexes());
        Assert.Equal(new[] { 0, 1, 2 }, rows.Select(r => r.defaultIndex));
    }

    [Fact]
    public void RuleListRoundTripsThroughXml()
    {
        var info = new RulesParametrsSerializationInfo { defaultRuleName = "Second" };
        info.rules.Add(new RulesPaerametersSerializationEntity { name = "First" });
        info.rules.Add(new RulesPaerametersSerializationEntity { name = "Second" });
        // Writes into the temp folder under the form's own file name, overwriting any file left by
        // an earlier run.
        var path = Path.Combine(Path.GetTempPath(), PreselectedRulesXML.xmlFileName);
        var serializer = new XmlSerializer(typeof(RulesParametrsSerializationInfo));
        using (var writer = File.Create(path))
            serializer.Serialize(writer, info);
        // The writer's using block has already closed the file, so it can be reopened for reading.
        using var reader = File.OpenRead(path);
        var read = (RulesParametrsSerializationInfo)serializer.Deserialize(reader);
        Assert.Equal("Second", read.defaultRuleName);
        Assert.Equal(new[] { "First", "Second" }, read.rules.Select(r => r.name));
    }
}
