/*
 * Empty model; ICutsPrecollector keeps and returns lists of these.
 */
namespace TorteVia.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
