/*
 * Classifies a layer's position as top, bottom, interior, exterior, side or undetermined.
 */
using Autodesk.Revit.DB;

namespace NorneLio.ElementUtils
{
  public enum LayerType
  {
    Undifiend,
    Top,
    Bottom,
    Interior,
    Exterior,
    Side
  }
}
