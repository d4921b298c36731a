// Stand-in for the CAD host's selection API (Autodesk.Revit.UI.Selection): the ids the user has
// selected and the selection filter.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    /// <summary>The ids the user has selected in the document.</summary>
    public class Selection
    {
        private readonly Document _document;

        internal Selection(Document document)
        {
            _document = document;
        }

        public ICollection<ElementId> GetElementIds() => new List<ElementId>(_document.SelectedIds);

        public void SetElementIds(ICollection<ElementId> ids) => _document.SelectedIds = new List<ElementId>(ids);
    }

    public interface ISelectionFilter
    {
        bool AllowElement(Element element);
    }
}
