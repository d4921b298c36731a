/*
 * Orders LayoutCurve items by where the middle point of each one's model curve falls along a given
 * direction, handing the point comparison to an XYZ_ByDirectionComparer.
 */
using System.Collections.Generic;
using NorneLio.Geometry;
using NorneLio.Geometry.Comparers;
using Autodesk.Revit.DB;

namespace NorneLio.SplitExtentions.Models {
    public class LayoutCurveByDirectionComparer : IComparer<LayoutCurve> {
        private XYZ_ByDirectionComparer _xyzComparer;
        public LayoutCurveByDirectionComparer(XYZ direction) {
            _xyzComparer = new XYZ_ByDirectionComparer(direction, false);
        }
        public int Compare(LayoutCurve x, LayoutCurve y) {
            try {
                return _xyzComparer.Compare(x.ModelCurveCurve.GetMiddlePointOfCurve(), 
                    y.ModelCurveCurve.GetMiddlePointOfCurve());
            } catch { }

            // If getting either middle point or comparing them throws, the two curves count as
            // equal.
            return 0;
        }
    }
}
