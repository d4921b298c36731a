using Autodesk.Revit.DB;

namespace NorneLio.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The same line moved to pass through the point: an unbound line keeps its direction, a
        /// bound one keeps its length and starts at the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            if (!line.IsBound)
                return Line.CreateUnbound(point, line.Direction);
            return Line.CreateBound(point, point + (line.GetEndPoint(1) - line.GetEndPoint(0)));
        }
    }
}
