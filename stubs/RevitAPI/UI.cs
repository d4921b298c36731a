// Stand-in for the CAD host's user-interface API (Autodesk.Revit.UI): the document as the user
// sees it (active view, selection) and the dockable-pane types.
using System.Collections.Generic;
using System.Windows;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
            Selection = new Selection.Selection(document);
        }

        public Document Document { get; }

        public View ActiveView
        {
            get => Document.ActiveView;
            set => Document.ActiveView = value;
        }

        public Selection.Selection Selection { get; }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public enum DockPosition
    {
        Floating,
        Left,
        Right,
        Top,
        Bottom,
        Tabbed
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }

        public Rectangle FloatingRectangle { get; private set; }

        public void SetFloatingRectangle(Rectangle rectangle) => FloatingRectangle = rectangle;
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; } = true;
    }
}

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
        bool AllowReference(Reference reference, XYZ position);
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Concrete,
        Steel,
        Wood,
        Other
    }
}
