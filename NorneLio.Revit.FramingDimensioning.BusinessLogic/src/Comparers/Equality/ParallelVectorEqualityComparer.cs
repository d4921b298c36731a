using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

/// <summary>
/// Vectors are equal when they are parallel, pointing the same or the opposite way.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
{
    private const double Tolerance = 1e-9;

    public bool Equals(XYZ vector1, XYZ vector2)
    {
        return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() <= Tolerance;
    }

    /// <summary>
    /// Hashes the unit vector turned to one side, so opposite vectors hash alike.
    /// </summary>
    public int GetHashCode(XYZ vector)
    {
        XYZ unit = vector.Normalize();
        double first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
        if (first < 0)
            unit = unit * -1;
        return (Math.Round(unit.X, 6) + 0.0, Math.Round(unit.Y, 6) + 0.0, Math.Round(unit.Z, 6) + 0.0).GetHashCode();
    }
}
