// Stand-in for the CAD host's structural types (Autodesk.Revit.DB.Structure): the material kinds
// the framing tools tell apart.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Concrete,
        Steel,
        Wood
    }
}
