/*
 * Lets an implementing type produce a Revit Curve through GetCurve.
 */
using Autodesk.Revit.DB;


#nullable enable

namespace NorneLio.ElementUtils.StorageClasses
{
  public interface ISerializableCurve
  {
    Curve GetCurve();
  }
}

#nullable restore
