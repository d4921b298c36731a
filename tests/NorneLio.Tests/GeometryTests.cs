using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using NorneLio.Geometry;
using NorneLio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using NorneLio.Revit.FramingDimensioning.BusinessLogic.Measure;
using NorneLio.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using NorneLio.SplitExtentions.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorneLio.Tests
{
    public class GeometryTests
    {
        private static Line L(double x0, double y0, double x1, double y1) =>
            Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

        [Fact]
        public void LineComparer_RemovesDuplicatesButKeepsReversedLines()
        {
            var lines = new List<Line> { L(0, 0, 1, 0), L(0, 0, 1, 0), L(1, 0, 0, 0), L(0, 1, 1, 1) };

            Assert.Equal(3, lines.Distinct(new LineComparer()).Count());
        }

        [Fact]
        public void ParallelLinesComparer_GroupsByDirectionIgnoringSenseAndPosition()
        {
            var lines = new List<Line> { L(0, 0, 1, 0), L(5, 5, 2, 5), L(0, 0, 0, 3), L(0, 0, 1, 1), L(3, 0, 3, -2) };

            var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count()).ToList();

            Assert.Equal(new[] { 2, 2, 1 }, groups);
        }

        [Fact]
        public void LayoutCurveComparer_SortsByMidPointAlongDirection()
        {
            var far = new LayoutCurve { ModelCurveCurve = L(4, 0, 6, 0) };
            var near = new LayoutCurve { ModelCurveCurve = L(0, 0, 2, 0) };
            var comparer = new LayoutCurveByDirectionComparer(new XYZ(1, 0, 0));
            var curves = new List<LayoutCurve> { far, near };

            curves.Sort(comparer);

            Assert.Equal(new[] { near, far }, curves);
            var unbound = new LayoutCurve { ModelCurveCurve = Line.CreateUnbound(XYZ.Zero, new XYZ(1, 0, 0)) };
            Assert.Equal(0, comparer.Compare(unbound, far));
            Assert.Equal(0, comparer.Compare(new LayoutCurve(), far));
        }

        [Fact]
        public void MeasurementBase_StartsEmptyAndMovesItsLine()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateUnbound(XYZ.Zero, new XYZ(0, 2, 0)) };

            Assert.True(measurement.References.IsEmpty);
            Assert.Empty(measurement.DuplicateReferences);
            Assert.Equal(0, measurement.Direction.GetLength());
            Assert.False(measurement.IsSlopedStrFraming());

            measurement.MoveTo(new XYZ(3, 0, 0));

            Assert.True(PointUtils.IsTwoPointsEqual(new XYZ(3, 0, 0), measurement.MeasureLine.Origin));
            Assert.True(PointUtils.IsTwoPointsEqual(new XYZ(0, 1, 0), measurement.MeasureLine.Direction));
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }
    }
}
