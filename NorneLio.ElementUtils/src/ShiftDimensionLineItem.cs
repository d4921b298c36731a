/*
 * A mutable struct of public fields for shifting a dimension line: its direction and plane, the
 * element-to-dimension and shift vectors, the shift distance, and the real versus needed offset.
 */
#nullable enable

using Autodesk.Revit.DB;

namespace NorneLio.ElementUtils
{
  public struct ShiftDimensionLineItem
  {
    public XYZ _dimVec;
    public Plane _dimPlane;
    public XYZ _elementToDimVec;
    public XYZ _shiftVec;
    public double _distanceToShift;
    public double _realOffset;
    public double _neededOffset;
  }
}
#nullable disable
