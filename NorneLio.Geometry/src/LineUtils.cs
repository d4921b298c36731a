using Autodesk.Revit.DB;

namespace NorneLio.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Start matches start and end matches end, so a reversed line is another line.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(line1, 0), CurveUtils.GetEndPoint(line2, 0)) &&
                   PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(line1, 1), CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
