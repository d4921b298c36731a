/*
 * Compares Revit lines only by their Direction vectors, passing both equality and hashing to one
 * ParallelVectorEqualityComparer, so hashed collections group lines the same way Equals does.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
{
    private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
    
    public ParallelLinesDirectionEqualityComparer()
    {
        Initialize();
    }
    
    /// <summary>
    /// Public, so a later call replaces the comparer.
    /// </summary>
    public void Initialize()
    {
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }

    public bool Equals(Line line1, Line line2)
    {
        return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
    }

    /// <summary>
    /// Hashing uses the same comparer as Equals, so lines it judges equal land in the same bucket.
    /// </summary>
    public int GetHashCode(Line line)
    {
        return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
    }
}
