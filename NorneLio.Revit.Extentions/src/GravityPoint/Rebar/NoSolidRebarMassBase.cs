using Autodesk.Revit.DB;

namespace NorneLio.Revit.Extentions.GravityPoint.Rebar
{
    /// <summary>
    /// Base of the rebar mass calculators that work without a solid, in the view a subclass gives.
    /// </summary>
    public abstract class NoSolidRebarMassBase
    {
        protected Document _doc;

        protected NoSolidRebarMassBase(Document doc, bool defaultSpecCases)
        {
            _doc = doc;
        }

        protected abstract View3D GetView();
    }
}
