using System.Collections.Generic;
using NorneLio.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using NorneLio.GeometryAnalyzer.Models;

namespace NorneLio.GeometryAnalyzer.GeometryParsers.CutParsing.Interfaces
{
    /// <summary>
    /// Gathers the faces of a parsed element that may be cuts.
    /// </summary>
    public interface ICutsPrecollector
    {
        /// <summary>The cuts collected so far.</summary>
        List<CutInfo> Cuts { get; set; }

        /// <summary>The faces of the element that may be cuts.</summary>
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
