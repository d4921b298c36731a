/*
 * Adds start, middle and end points to an analyzed join item, and lets callers list them or test
 * whether a given point matches any of them.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }

        internal IEnumerable<XYZ> GetPoints()
        {
            // Returns the points in start, mid, end order.
            return new List<XYZ>() { this.StartPoint, this.MidPoint, this.EndPoint };
        }

        public bool ContainsPoint(XYZ point)
        {
            // Checks each stored point with PointUtils.IsTwoPointsEqual and stops at the first
            // match.
            return NorneLio.Geometry.PointUtils.IsTwoPointsEqual(this.StartPoint, point) ||
                NorneLio.Geometry.PointUtils.IsTwoPointsEqual(this.MidPoint, point) ||
                NorneLio.Geometry.PointUtils.IsTwoPointsEqual(this.EndPoint, point);
        }
    }
}
