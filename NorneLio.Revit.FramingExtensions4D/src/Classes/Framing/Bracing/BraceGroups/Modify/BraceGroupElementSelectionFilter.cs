/*
 * Lets the user pick only studs that the wrapped stud filter accepts and whose UniqueId matches a
 * bracing group segment in the stud's frame.
 */
namespace NorneLio.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses;
    using NorneLio.Revit.FramingExtensions4D.Classes.Services.Search;
    using NorneLio.Revit.FramingExtensions4D.Classes.Selection;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI.Selection;

    public class BraceGroupElementSelectionFilter:ISelectionFilter
    {
        private readonly ISelectionFilter _studFilter;
        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            this._studFilter = studFilter;
        }
        public bool AllowElement(Element elem)
        {
            // The stud filter runs first, so the costlier frame lookup happens only for elements
            // it already accepts.
            if (this._studFilter.AllowElement(elem))
            {
                // Any exception from the frame lookup or segment search falls through to return
                // false, so the element is simply not pickable.
                try
                {
                    TotalFrame frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    if (frame != null && frame.CommonWallFrameInfo != null)
                    {
                        if (frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                        {
                            return true;
                        }
                    }
                }
                catch { }
            }
            return false;
        }

        /// <summary>
        /// Picking faces, edges or points is always refused; only whole elements can pass.
        /// </summary>
        public bool AllowReference(Reference reference, XYZ position)
        {
            return false;
        }
    }
}
