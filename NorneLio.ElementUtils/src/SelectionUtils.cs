using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace NorneLio.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The selected elements whose category id is one of those given and that the filter, if
        /// any, allows.
        /// </summary>
        public static List<Element> GetElementsFromSelection(UIDocument uiDoc, List<int> categoryIds, ISelectionFilter filter)
        {
            return uiDoc.Selection.GetElementIds()
                .Select(uiDoc.Document.GetElement)
                .Where(e => e?.Category != null && categoryIds.Contains(e.Category.Id.IntegerValue))
                .Where(e => filter == null || filter.AllowElement(e))
                .ToList();
        }
    }
}
