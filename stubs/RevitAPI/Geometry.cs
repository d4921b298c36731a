// Stand-in for the CAD host's geometry types (Autodesk.Revit.DB): points, vectors and lines
// with real vector maths, only the members the parts call.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static readonly XYZ Zero = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);

        public double GetLength() => Math.Sqrt(DotProduct(this));

        public double DistanceTo(XYZ other) => (this - other).GetLength();

        /// <summary>The unit vector of this one; the zero vector stays zero.</summary>
        public XYZ Normalize()
        {
            double length = GetLength();
            return length == 0 ? Zero : this * (1 / length);
        }

        public bool IsAlmostEqualTo(XYZ other, double tolerance) => DistanceTo(other) <= tolerance;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", X, Y, Z);
    }

    public abstract class Curve
    {
        public abstract bool IsBound { get; }

        /// <summary>End point 0 or 1; an unbound curve has none and throws.</summary>
        public abstract XYZ GetEndPoint(int index);

        /// <summary>The point at a normalized parameter (0..1 between the ends), or at a raw one (the
        /// length from the start).</summary>
        public abstract XYZ Evaluate(double parameter, bool normalized);
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ origin, XYZ direction, XYZ start, XYZ end)
        {
            Origin = origin;
            Direction = direction.Normalize();
            _start = start;
            _end = end;
        }

        public XYZ Origin { get; }

        /// <summary>Unit vector from the start towards the end.</summary>
        public XYZ Direction { get; }

        public override bool IsBound => _start != null;

        public static Line CreateBound(XYZ start, XYZ end)
        {
            if (start.IsAlmostEqualTo(end, 1e-9))
                throw new ArgumentException("The curve is too short.");
            return new Line(start, end - start, start, end);
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction) => new Line(origin, direction, null, null);

        public override XYZ GetEndPoint(int index)
        {
            if (!IsBound)
                throw new InvalidOperationException("An unbound curve has no end points.");
            if (index != 0 && index != 1)
                throw new ArgumentOutOfRangeException(nameof(index));
            return index == 0 ? _start : _end;
        }

        public override XYZ Evaluate(double parameter, bool normalized)
        {
            if (!normalized)
                return Origin + Direction * parameter;
            if (!IsBound)
                throw new InvalidOperationException("An unbound curve has no normalized parameter.");
            return _start + (_end - _start) * parameter;
        }
    }

    public class Plane
    {
    }

    public class Rectangle
    {
        public Rectangle(int left, int top, int right, int bottom)
        {
        }
    }
}
