using Autodesk.Revit.DB;

namespace NorneLio.SplitExtentions.Models {
    /// <summary>
    /// A curve laid out on a host, with the geometry of its model curve.
    /// </summary>
    public class LayoutCurve {
        public Curve ModelCurveCurve { get; set; }
    }
}
