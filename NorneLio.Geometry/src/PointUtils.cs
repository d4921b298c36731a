using Autodesk.Revit.DB;

namespace NorneLio.Geometry
{
    public static class PointUtils
    {
        public const double Tolerance = 1e-9;

        /// <summary>
        /// True when both points are given and lie within the tolerance of each other; a null point
        /// equals nothing.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ point1, XYZ point2)
        {
            return point1 != null && point2 != null && point1.IsAlmostEqualTo(point2, Tolerance);
        }
    }
}
