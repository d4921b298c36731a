using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace GlobalStates
{
    public static class GlobalStates
    {
        /// <summary>
        /// The state of the framing tool in use: the kind of host it frames and its material.
        /// </summary>
        public static class GLOBAL_STATE
        {
            public enum FrameHostType
            {
                WALL,
                FLOOR,
                ROOF
            }

            public static FrameHostType FRAME_HOST_TYPE { get; set; } = FrameHostType.WALL;

            public static StructuralMaterialType MATERIAL_TYPE { get; set; } = StructuralMaterialType.Wood;

            public static bool IsSteelTool() => MATERIAL_TYPE == StructuralMaterialType.Steel;

            public static bool IsConcreteTool() => MATERIAL_TYPE == StructuralMaterialType.Concrete;

            public static bool IsRoof() => FRAME_HOST_TYPE == FrameHostType.ROOF;

            /// <summary>
            /// The ids of the categories that the current tool frames, or of every tool's categories.
            /// </summary>
            public static List<int> GetBuiltinCategoriesOfToolInt(bool allTools)
            {
                var categories = new List<int>();
                if (allTools || FRAME_HOST_TYPE == FrameHostType.WALL)
                    categories.Add((int)BuiltInCategory.OST_Walls);
                if (allTools || FRAME_HOST_TYPE == FrameHostType.FLOOR)
                    categories.Add((int)BuiltInCategory.OST_Floors);
                if (allTools || FRAME_HOST_TYPE == FrameHostType.ROOF)
                    categories.Add((int)BuiltInCategory.OST_Roofs);
                return categories;
            }

            public static string GetFrameHostString()
            {
                switch (FRAME_HOST_TYPE)
                {
                    case FrameHostType.FLOOR:
                        return "Floor";
                    case FrameHostType.ROOF:
                        return "Roof";
                    default:
                        return "Wall";
                }
            }
        }

        public static class GLOBAL_SETTINGS
        {
            /// <summary>Shows every node of the settings trees, whatever the host or layout hides.</summary>
            public static bool OPEN_ALL_TREE { get; set; }
        }
    }
}
