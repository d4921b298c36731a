using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace NorneLio.Geometry.Comparers
{
    /// <summary>
    /// Orders points by how far they lie along a direction; reversed, the farthest comes first.
    /// </summary>
    public class XYZ_ByDirectionComparer : IComparer<XYZ>
    {
        private readonly XYZ _direction;
        private readonly bool _reversed;

        public XYZ_ByDirectionComparer(XYZ direction, bool reversed)
        {
            _direction = direction.Normalize();
            _reversed = reversed;
        }

        public int Compare(XYZ x, XYZ y)
        {
            int order = x.DotProduct(_direction).CompareTo(y.DotProduct(_direction));
            return _reversed ? -order : order;
        }
    }
}
