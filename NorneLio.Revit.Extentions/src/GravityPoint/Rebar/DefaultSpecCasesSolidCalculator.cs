/*
 * Gives the inherited calculation the document's currently active view as its 3D view.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace NorneLio.Revit.Extentions.GravityPoint.Rebar
{
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, true)
        {
        }

        protected override View3D GetView()
        {
           // Yields null when the active view is not a 3D view.
           return new UIDocument(_doc).ActiveView as View3D;
        }
    }
}
