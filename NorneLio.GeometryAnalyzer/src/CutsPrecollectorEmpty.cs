using NorneLio.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using NorneLio.GeometryAnalyzer.GeometryParsers.CutParsing.Interfaces;
using NorneLio.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace NorneLio.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    /// <summary>
    /// Пустой сборщик фейсов на роль вырезок объекта, для стандартного CutsExtractor
    /// </summary>
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        /// <inheritdoc/>
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
        /// <inheritdoc/>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Both arguments are ignored; the very list held in Cuts is returned, so a caller's
            // changes to it also change Cuts.
            return Cuts;
        }
    }
}
