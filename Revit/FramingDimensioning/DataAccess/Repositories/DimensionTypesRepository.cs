/*
 * Looks up a dimension type by id in one document. The result is null when the id names an element
 * of another kind.
 */
using Autodesk.Revit.DB;

namespace TorteVia.Revit.FramingDimensioning.DataAccess.Repositories;

public class DimensionTypesRepository
{
    private readonly Document _document;

    public DimensionTypesRepository(Document document)
    {
        _document = document;
    }

    public DimensionType GetDimensionType(ElementId id)
    {
        return _document.GetElement(id) as DimensionType;
    }
}
