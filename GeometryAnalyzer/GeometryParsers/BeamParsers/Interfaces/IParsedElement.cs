/*
 * Empty marker interface; ICutsPrecollector takes it when collecting cuts.
 */
namespace TorteVia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
