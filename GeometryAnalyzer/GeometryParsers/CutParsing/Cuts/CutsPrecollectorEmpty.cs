/*
 * Implements ICutsPrecollector without collecting anything: the element and faces are ignored, and
 * callers get the Cuts list, which starts empty.
 */
using TorteVia.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace TorteVia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        #region Implementation of ICutsPrecollector

        /// <inheritdoc/>
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        /// <inheritdoc/>
        public List<CutInfo> CollectPossibleCuts(GeometryParsers.BeamParsers.Interfaces.IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Hands back the Cuts list instance itself, so anything a caller adds to it shows up
            // in later calls.
            return Cuts;
        }

        #endregion
    }
}
