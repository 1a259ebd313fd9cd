// Stand-in for the Revit API (Autodesk.Revit.DB and Creation), the host program, which is not here.
// Plain classes with only the members that the project calls; Document.Add puts elements into a document.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static readonly XYZ Zero = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public XYZ Normalize()
        {
            var length = GetLength();
            return new XYZ(X / length, Y / length, Z / length);
        }

        public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() < 1e-9;
        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end)
        {
            _ends = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => _ends[index];
        public Reference GetEndPointReference(int index) => new Reference(_ends[index]);
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
        /// <summary>
        /// Here any two points make a line, even identical ones; Revit's Line.CreateBound throws
        /// when the points are closer than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
    }

    public class Reference
    {
        public Reference(XYZ globalPoint)
        {
            GlobalPoint = globalPoint;
        }

        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : List<Reference>
    {
        public void Append(Reference reference) => Add(reference);
    }

    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }
        public override string ToString() => Value.ToString();
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public enum StorageType { Integer }

    public class Element
    {
        public ElementId Id { get; internal set; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        public Location Location { get; set; }
    }

    public class View : Element { }
    public class DimensionType : Element { }
    public class IndependentTag : Element { }
    public class FamilySymbol : Element { }
    public class ElementSet { }

    public class Dimension : Element
    {
        public View View { get; internal set; }
        public Curve Curve { get; internal set; }
        public ReferenceArray References { get; internal set; }
        public DimensionType DimensionType { get; internal set; }
    }

    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }
        public View ActiveView { get; set; }

        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(Elements.Count + 1);
            Elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Value == id.Value);
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        /// <summary>
        /// This stub records the dimension without checking the references or requiring an open
        /// transaction; Revit refuses document changes made outside a transaction.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            _document.Add(new Dimension { View = view, Curve = line, References = references, DimensionType = dimensionType });
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public }

    public class Field
    {
        public string FieldName { get; internal set; }
        public Type KeyType { get; internal set; }
        public Type ValueType { get; internal set; }
    }

    public class Schema
    {
        internal readonly List<Field> Fields = new List<Field>();

        public Guid GUID { get; internal set; }
        public string SchemaName { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; }
        public AccessLevel WriteAccessLevel { get; internal set; }
        public Field GetField(string name) => Fields.FirstOrDefault(f => f.FieldName == name);
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema = new Schema();

        public SchemaBuilder(Guid guid)
        {
            _schema.GUID = guid;
        }

        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;
        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;
        public void SetSchemaName(string name) => _schema.SchemaName = name;

        public void AddMapField(string name, Type keyType, Type valueType) =>
            _schema.Fields.Add(new Field { FieldName = name, KeyType = keyType, ValueType = valueType });

        public Schema Finish() => _schema;
    }
}
