using TorteVia.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace TorteVia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public interface ICutsPrecollector
    {
        /// <summary>
        /// The cuts collected.
        /// </summary>
        List<CutInfo> Cuts { get; set; }

        /// <summary>
        /// The cuts that may cut the parsed element, given its faces.
        /// </summary>
        List<CutInfo> CollectPossibleCuts(GeometryParsers.BeamParsers.Interfaces.IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
