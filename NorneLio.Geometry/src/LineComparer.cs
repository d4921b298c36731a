using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace NorneLio.Geometry
{
    // This code below is to make a custom class that defines the objects that we consider to be equal
    // This makes it possible to remove duplicates from a list of LINEs
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash is built from the two end point strings in order, so a reversed line hashes
                // differently; that only holds if LineUtils.AreLinesEqual also treats reversed
                // lines as unequal.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
            }

            // Falls back to the object's own hash when reading end points throws.
            return obj.GetHashCode();
        }
    }
}
