/*
 * Collects the walls in the current Revit selection by asking a selection helper for elements in
 * the tool's categories and then keeping only the Wall instances.
 */
using NorneLio.ElementExtentions;
using NorneLio.ElementUtils;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using NorneLio.Revit.Extentions;
using System.Collections.Generic;
using static GlobalStates.GlobalStates;
using View = Autodesk.Revit.DB.View;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Selection
{
    public static class WallSelectionManager
    {
        public static List<Wall> GetWallsFromSelection(UIDocument uiDoc)
        {
            // The category filter comes from shared global state, so the result depends on that
            // state's current setting.
            List<Element> selectedWalls = SelectionUtils.GetElementsFromSelection(uiDoc, GLOBAL_STATE.GetBuiltinCategoriesOfToolInt(false), null);

            return ElementWallsToWalls(selectedWalls);
        }

        private static List<Wall> ElementWallsToWalls(List<Element> selectedWalls)
        {
            List<Wall> walls = new List<Wall>();
            foreach (Element element in selectedWalls)
            {
                // Non-Wall elements are dropped silently, and an empty selection yields an empty
                // list rather than null.
                Wall wall = element as Wall;
                if (wall != null)
                {
                    walls.Add(wall);
                }
            }

            return walls;
        }
    }
}
