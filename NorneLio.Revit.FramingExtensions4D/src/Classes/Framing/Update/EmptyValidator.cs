/*
 * Accepts every curve, including null, as valid for a frame without inspecting it.
 */
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Framing.Update
{
  public class EmptyValidator : IOpeningCurveValidator
  {
    public bool IsCurveValidForFrame(Curve c)
    {
      return true;
    }
  }
}
