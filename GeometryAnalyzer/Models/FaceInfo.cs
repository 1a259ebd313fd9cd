/*
 * Empty model; ICutsPrecollector receives the element's faces as these.
 */
namespace TorteVia.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
