using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Geometry;
using NorneLio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses;
using NorneLio.Revit.FramingExtensions4D.Classes.Selection;
using NorneLio.Revit.FramingExtensions4D.Classes.WorkShop;
using NorneLio.Revit.FramingExtensions4D.Forms;
using NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Enumerations;
using NorneLio.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace NorneLio.Example
{
    /// <summary>
    /// Makes up a small model through the host stand-in and prints what a few library calls give.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var doc = new Document();
            var uiDoc = new UIDocument(doc);
            var walls = new[] { new Wall(doc), new Wall(doc) };
            var symbol = new FamilySymbol(doc, "Stud 45x95");
            uiDoc.Selection.SetElementIds(new[] { walls[0].Id, symbol.Id, walls[1].Id });
            Console.WriteLine("Walls in the selection: " + string.Join(", ", WallSelectionManager.GetWallsFromSelection(uiDoc).Select(w => w.Id)));

            var lines = new List<Line>
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0)),
                Line.CreateBound(new XYZ(0, 3, 0), new XYZ(4, 3, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 3, 0))
            };
            Console.WriteLine("Lines: {0}, without duplicates: {1}, directions: {2}", lines.Count,
                lines.Distinct(new LineComparer()).Count(), lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Count());

            new View(doc, "Assembly 1");
            var view = new View(doc, "Draft");
            bool renamed = new ViewConfigItem().SetViewName(view, "Assembly 1", "", true);
            Console.WriteLine("View renamed as asked: {0}; it is now \"{1}\"", renamed, view.Name);

            var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame);
            Console.WriteLine("Roof tree: nogging icon {0}, door node shown: {1}, ridge preview {2}",
                roof.Nogging.ResourceImage.Split('\\').Last(), roof.DoorFraming.IsVisible, roof.Ridge.PreviewResourceImage);

            var settings = new SmartAssembliesSettingsVM();
            var tree = new SmartAssembliesTreeWindowVM(settings);
            settings.PositioningRule = DimensionPositioningRules.NearestSide;
            settings.JoinOpeningsInOneLine = true;
            foreach (TreeViewTabProviderBase tab in ((TreeViewNodeProvider)tree.TreeNodes[0]).TabsProvider)
                Console.WriteLine("  {0}: {1}", tab.TAG, tab.TabInnerImage);
        }
    }
}
