/*
 * A unit-type validation rule whose constructor assigns Revit's mass spec identifier to the
 * inherited UT.
 */
namespace NorneLio.Wpf.Extensions.ValidationRules
{
    using Autodesk.Revit.DB;

    public class MassUnitTypeValidationRule : UnitTypeValidationRule
    {
        public MassUnitTypeValidationRule()
        {
            UT = SpecTypeId.Mass;
        }
    }
}
