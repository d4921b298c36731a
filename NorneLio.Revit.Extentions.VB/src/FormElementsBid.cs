/*
 * Declares a class with an empty constructor that groups three nested enums: exit codes,
 * modification modes and work modes.
 */
namespace NorneLio.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        public FormElementsBid()
        {
        }

        internal enum ExitCodes
        {
            /// <summary>
            /// Later members count up from this explicit zero, so AdjustView is 1 and ExplodeWall
            /// is 26.
            /// </summary>
            None = 0,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }

        /// <summary>
        /// Being private, only code inside FormElementsBid can use this enum.
        /// </summary>
        private enum ModificationModes
        {
            None = 0,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }

        /// <summary>
        /// With no explicit values, Normal is 0 and is the default for an unset WorkMode.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }
    }
}
