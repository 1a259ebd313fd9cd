/*
 * Read-only holder of one typed value, exposed through Value.
 */
namespace TorteVia.Revit.ExcelReader.Base.Interfaces
{
	public interface IArgument<T>
	{
		T Value { get; }
	}
}
