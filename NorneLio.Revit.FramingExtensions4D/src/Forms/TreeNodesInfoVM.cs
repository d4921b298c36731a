/*
 * Builds the display data for the nodes of the framing settings tree and applies it to the real
 * tabs: each node's caption, tree image pack URI, preview image key and visibility. This data
 * varies by frame host type, configuration type and structural material. The static factories
 * build on each other: log, then siding, then vertical siding or batten. Each layer overwrites
 * node properties on a fresh instance that the constructors have already seeded with wall, floor
 * or roof defaults. One SetTo overload moves node references between instances, and the other
 * pushes names, images and visibility onto tab objects matched by fixed TAG strings.
 * GetPreviewImage turns a tab tag and stud type into a preview key, and SetTabNames renames rule
 * parameter providers. Several steps read GLOBAL_STATE and GLOBAL_SETTINGS, so results depend on
 * that shared state when the call is made.
 */
using System;
using System.Linq;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using NorneLio.Revit.FramingExtensions4D.Classes.Mark;
using NorneLio.Revit.FramingExtensions4D.Classes.Utils;
using NorneLio.Revit.FramingExtensions4D.Forms.RP;
using NorneLio.Wpf.Extensions.ObservableCollections;

namespace NorneLio.Revit.FramingExtensions4D.Forms {
    /// <summary>
    /// Holds one TreeNodeInfoVM per settings tree node, together with the host type and
    /// configuration type those nodes were prepared for. Instances are filled in by the
    /// constructors and the static factories, then used to update the live tab collection, pick
    /// preview keys and rename tabs.
    /// </summary>
    public class TreeNodesInfoVM {

        /// <summary>
        /// Defaults to FloorFrame, and the parameterless constructor does not change it. A bare new
        /// TreeNodesInfoVM() therefore reports FloorFrame even though its node images are the
        /// generic Tree-folder ones set below.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;

        /// <summary>
        /// The images in these initializers come from the generic Tree folder, which serves the
        /// wall-framing case. GetFloorInfo, GetRoofInfo and the other factories replace them with
        /// host- or configuration-specific folders.
        /// </summary>
        private TreeNodeInfoVM _commonSettings =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");

        /// <summary>
        /// The parameterless constructor always replaces this literal caption with a host-dependent
        /// one, so the literal is never shown once construction finishes.
        /// </summary>
        private TreeNodeInfoVM _wallFraming =
            new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");

        private TreeNodeInfoVM _windowFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");

        private TreeNodeInfoVM _doorFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");

        private TreeNodeInfoVM _openingFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");

        private TreeNodeInfoVM _lConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");

        private TreeNodeInfoVM _tConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");

        private TreeNodeInfoVM _fConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");

        private TreeNodeInfoVM _vConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");

        private TreeNodeInfoVM _ridge =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");

        /// <summary>
        /// Nogging and Nogging2 start with the same image. The steel branch of the constructor and
        /// the factories later give them separate images, previews and captions.
        /// </summary>
        private TreeNodeInfoVM _nogging =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");

        private TreeNodeInfoVM _nogging2 =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");

        /// <summary>
        /// Several nodes from here on pass the same "Nogging" string as their third argument.
        /// SetTo(ObservableCollectionEx) does not use these strings: it matches tabs through a
        /// fixed TAG literal per property.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");

        private TreeNodeInfoVM _cutOpenings =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");

        private TreeNodeInfoVM _horAdditionalElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");

        private TreeNodeInfoVM _vertHolesElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");

        /// <summary>
        /// DetailsOnStud starts with the same VerticalHoles.png image as VertHolesElements. The
        /// floor and roof factories give it the DetailsOnHorizontal image instead.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _detailsOnHorElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _verAdditionalElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");

        private TreeNodeInfoVM _brace =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

        /// <summary>
        /// Has no initializer, so it holds the enum's default value until a factory or SetTo
        /// assigns it. GetPreviewImage falls back to an empty prefix for any configuration it does
        /// not list.
        /// </summary>
        private ConfigurationType ct;

        /// <summary>
        /// Read by GetPreviewImage only when Ct is Wood, to decide between no prefix and the
        /// "Floor" prefix.
        /// </summary>
        public FrameHostType Ft {
            get => _ft;
            set => _ft = value;
        }

        /// <summary>
        /// Picks the preview prefix in GetPreviewImage and is passed to StudTypeUtilities through
        /// GetTabName, so it affects both preview keys and tab captions.
        /// </summary>
        public ConfigurationType Ct {
            get => ct;
            set => ct = value;
        }

        /// <summary>
        /// The node properties have setters so that SetTo(TreeNodesInfoVM) can swap whole node
        /// objects. After such a swap, two instances share the same TreeNodeInfoVM objects, and a
        /// change made through one is seen through the other.
        /// </summary>
        public TreeNodeInfoVM CommonSettings {
            get => _commonSettings;
            set => _commonSettings = value;
        }

        public TreeNodeInfoVM WallFraming {
            get => _wallFraming;
            set => _wallFraming = value;
        }

        public TreeNodeInfoVM WindowFraming {
            get => _windowFraming;
            set => _windowFraming = value;
        }

        public TreeNodeInfoVM DoorFraming {
            get => _doorFraming;
            set => _doorFraming = value;
        }

        public TreeNodeInfoVM OpeningFraming {
            get => _openingFraming;
            set => _openingFraming = value;
        }

        public TreeNodeInfoVM LConnection {
            get => _lConnection;
            set => _lConnection = value;
        }

        public TreeNodeInfoVM TConnection {
            get => _tConnection;
            set => _tConnection = value;
        }

        public TreeNodeInfoVM FConnection {
            get => _fConnection;
            set => _fConnection = value;
        }

        public TreeNodeInfoVM VConnection {
            get => _vConnection;
            set => _vConnection = value;
        }

        public TreeNodeInfoVM Ridge {
            get => _ridge;
            set => _ridge = value;
        }

        public TreeNodeInfoVM Nogging {
            get => _nogging;
            set => _nogging = value;
        }

        public TreeNodeInfoVM Nogging2 {
            get => _nogging2;
            set => _nogging2 = value;
        }

        public TreeNodeInfoVM VerticalNogging {
            get => _verticalNogging;
            set => _verticalNogging = value;
        }

        public TreeNodeInfoVM CutOpenings {
            get => _cutOpenings;
            set => _cutOpenings = value;
        }

        public TreeNodeInfoVM HorAdditionalElements {
            get => _horAdditionalElements;
            set => _horAdditionalElements = value;
        }

        public TreeNodeInfoVM VertHolesElements {
            get => _vertHolesElements;
            set => _vertHolesElements = value;
        }

        public TreeNodeInfoVM DetailsOnStud {
            get => _detailsOnStud;
            set => _detailsOnStud = value;
        }

        public TreeNodeInfoVM DetailsOnHorElements {
            get => _detailsOnHorElements;
            set => _detailsOnHorElements = value;
        }

        public TreeNodeInfoVM VerAdditionalElements {
            get => _verAdditionalElements;
            set => _verAdditionalElements = value;
        }

        public TreeNodeInfoVM Brace {
            get => _brace;
            set => _brace = value;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so its GLOBAL_STATE-based captions are in
        /// place. Then it overlays host-specific node sets and material-specific nogging images.
        /// The material defaults to Wood, which skips the steel branch.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, Autodesk.Revit.DB.Structure.StructuralMaterialType mt = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood) : this() {
            // For WallFrame this assignment is the final value. For the other hosts, SetTo below
            // copies the factory's Ft over it: RoofFrame stays RoofFrame, and every other non-wall
            // value ends up as FloorFrame.
            Ft = ft;
            // WallFrame keeps the field-initializer nodes. RoofFrame and every other value build a
            // full node set with a factory and move its node objects into this instance.
            switch(ft) {
                case FrameHostType.WallFrame:
                    break;
                case FrameHostType.RoofFrame:
                    // GetRoofInfo builds a separate instance, and SetTo copies its Ct (Wood), Ft
                    // and node references here. The temporary instance is not kept, so this object
                    // becomes the only holder of those nodes.
                    GetRoofInfo().SetTo(this);
                    break;
                default:
                    GetFloorInfo().SetTo(this);
                    break;
            }

            // For steel, both nogging nodes switch to the Bridging image and get their TAG set.
            // Nogging's preview key becomes "Bridging", replacing any host-prefixed key a factory
            // gave it.
            if (mt == Autodesk.Revit.DB.Structure.StructuralMaterialType.Steel) {
                _nogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }

            // Runs for every material and host. For floor and roof it replaces the "Floor" or
            // "Roof" prefixed key that GetFloorInfo or GetRoofInfo gave Nogging2.
            _nogging2.PreviewResourceImage = "Bridging";
            // Runs after the steel block, so for non-wall hosts the Bridging image paths are
            // overwritten while the steel TAG and preview values stay. The folder name comes from
            // the ft argument. For example, RoofFrame gives "...\Tree\RoofFrame\Noging.png" and
            // "...\Tree\RoofFrame\ContinuousNoging.png".
            if (ft != FrameHostType.WallFrame) {
                var typeTag = ft.ToString();
                _nogging.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{typeTag}\\Noging.png";
                _nogging2.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{typeTag}\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Field initializers have already created every node by the time this body runs. This body
        /// only adjusts captions, reading GLOBAL_STATE each time an instance is built, including
        /// inside every factory.
        /// </summary>
        public TreeNodesInfoVM() {
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            // When GLOBAL_STATE reports a roof, the host-plus-"Framing" caption is replaced
            // entirely by the roof-specific caption rather than combined with it.
            if (GLOBAL_STATE.IsRoof()) {
                _wallFraming.DisplayName =
                    FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }

            // Resets the connection captions from localization. FConnection here uses a different
            // key from the one in its field initializer, so the constructor's key decides the
            // caption shown.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// Produces the wood floor node set: FloorFrame images for every node, floor-specific
        /// captions, and a visibility set that shows window framing and ridge but hides door
        /// framing and the L, T and V connections. FConnection visibility is left as the node had
        /// it.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo() {
            TreeNodesInfoVM info = new TreeNodesInfoVM();
            // Ft and Ct are set explicitly because the parameterless constructor leaves Ft at its
            // field default and does not touch Ct. SetTo later copies both values into the
            // constructing instance.
            info.Ft = FrameHostType.FloorFrame;
            info.Ct = ConfigurationType.Wood;
            info.CommonSettings.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            info.WallFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            info.DoorFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            info.LConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            info.TConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            info.FConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            info.VConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            info.Ridge.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            info.Nogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            info.Nogging2.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            info.Brace.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            info.HorAdditionalElements.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            info.VerAdditionalElements.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            info.CutOpenings.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            info.DetailsOnHorElements.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            info.DetailsOnStud.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            info.VertHolesElements.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings gets a fixed preview key, so it is left out of the prefixing loop
            // below. Prefixing it as well would give "FloorFloorWallFrame".
            info.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;
            // The ridge node gets the floor-specific ridge caption, which replaces the one set in
            // its field initializer.
            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            //Preview
            const string floorTag = "Floor";
            // Each of these twelve nodes keeps its existing preview key with "Floor" added at the
            // front. A key "X" becomes "FloorX". Each call works on a new instance, so the prefix
            // is applied only once per node.
            info.WallFraming.PreviewResourceImage = floorTag + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = floorTag + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = floorTag + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = floorTag + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = floorTag + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = floorTag + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = floorTag + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = floorTag + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = floorTag + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = floorTag + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = floorTag + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = floorTag + info.VerticalNogging.PreviewResourceImage;
            return info;
        }

        /// <summary>
        /// Mirrors GetFloorInfo for roofs. It uses RoofFrame images, the "RoofWallFrame" common
        /// preview, the same visibility choices and a "Roof" prefix on the same twelve preview
        /// keys.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo() {
            TreeNodesInfoVM info = new TreeNodesInfoVM();
            info.Ft = FrameHostType.RoofFrame;
            info.Ct = ConfigurationType.Wood;
            info.CommonSettings.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            info.WallFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            info.DoorFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            info.LConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            info.TConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            info.FConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            info.VConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            info.Ridge.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            info.Nogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            info.Nogging2.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            info.Brace.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            info.HorAdditionalElements.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            info.VerAdditionalElements.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            info.CutOpenings.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            info.DetailsOnHorElements.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            info.DetailsOnStud.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            info.VertHolesElements.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            info.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            // The roof node set reuses the floor localization keys for these captions and for the
            // ridge caption below, so roofs and floors show the same captions for these nodes.
            info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;
            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            //Preview images
            const string roofTag = "Roof";
            // Adds "Roof" to the front of each existing preview key, so a key "X" becomes "RoofX".
            // As in GetFloorInfo, CommonSettings is set directly and is not prefixed.
            info.WallFraming.PreviewResourceImage = roofTag + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = roofTag + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = roofTag + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = roofTag + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = roofTag + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = roofTag + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = roofTag + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = roofTag + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = roofTag + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = roofTag + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = roofTag + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = roofTag + info.VerticalNogging.PreviewResourceImage;
            return info;
        }

        /// <summary>
        /// Produces the wood-log node set on top of the wall-frame defaults. It uses Log-folder
        /// images, "LogOpeningFrame" previews for most nodes and a "Wood Log" caption for the first
        /// nogging node. GetSidingInfo starts from this result, and so do GetVerticalSidingInfo and
        /// GetBattenInfo through it.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft) {
            // The wall-frame constructor with its default Wood material skips both the host
            // overlay and the steel branch. Nogging2's preview therefore starts as "Bridging"
            // until it is replaced below.
            var info = new TreeNodesInfoVM(FrameHostType.WallFrame);
            info.Ct = ConfigurationType.WoodLog;
            info.CommonSettings.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            info.CommonSettings.PreviewResourceImage = "LogWallFrame";
            info.WallFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            info.DoorFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            info.OpeningFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            info.LConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            info.TConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            info.FConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            info.VConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            info.Ridge.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // The three nogging nodes all use the "LogOpeningFrame" preview. VerticalNogging gets
            // the SecondaryNoging image, unlike the two horizontal nodes.
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            info.Nogging.DisplayName = "Wood Log";
            info.Brace.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log framing hides bracing, ridge, cut openings, details on studs and horizontals,
            // and vertical holes. It shows all four connection types and both additional-element
            // nodes.
            info.Brace.IsVisible = false;
            info.Ridge.IsVisible = false;
            info.LConnection.IsVisible = true;
            info.TConnection.IsVisible = true;
            info.VConnection.IsVisible = true;
            info.FConnection.IsVisible = true;
            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;
            info.DetailsOnStud.IsVisible = false;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            // Preview 
            info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            info.LConnection.PreviewResourceImage = "LogOpeningFrame";
            info.TConnection.PreviewResourceImage = "LogOpeningFrame";
            info.FConnection.PreviewResourceImage = "LogOpeningFrame";
            info.VConnection.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return info;
        }

        /// <summary>
        /// Produces the nailer node set on top of the wall-frame defaults, taking its configuration
        /// type from the caller. It uses Nail-folder images, hides bracing, details, vertical holes
        /// and cut openings, and shows both additional-element nodes, Nogging2 and the T
        /// connection.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf) {
            var info = new TreeNodesInfoVM(FrameHostType.WallFrame);
            info.Ct = cf;
            info.CommonSettings.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            info.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            info.WallFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            info.DoorFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            info.LConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            info.TConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            info.FConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            info.VConnection.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            info.Ridge.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            info.Nogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            info.Nogging2.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            info.Brace.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            info.Brace.IsVisible = false;
            // Nogging visibility follows IsConcreteVisible, so it is hidden while the concrete
            // tool is active, unless GLOBAL_SETTINGS.OPEN_ALL_TREE is set.
            info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
            info.Nogging2.IsVisible = true;
            info.TConnection.IsVisible = false;
            info.DetailsOnStud.IsVisible = false;
            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            // This assignment comes last, so the T connection node ends up visible.
            info.TConnection.IsVisible = true;
            return info;
        }

        /// <summary>
        /// Takes the siding node set and overrides its configuration type, several preview keys and
        /// a few images for vertical siding. For floor and roof hosts, the flooring images that
        /// GetSidingInfo chose remain for every node not overwritten here.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft) {
            // Going through GetSidingInfo, and therefore GetLogInfo, means the host branch,
            // visibility rules and captions of siding apply first. Only the assignments below
            // differ.
            var info = GetSidingInfo(ft);
            info.Ct = ConfigurationType.VerticalSiding;
            info.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            info.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // Nogging2 ends with the generic Tree-folder image, and both nogging previews stay at
            // "LogOpeningFrame".
            info.Nogging2.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            // VerticalNogging and CommonSettings both end with the VerticalSiding
            // VerticalNoging.png image.
            info.VerticalNogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            info.CommonSettings.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return info;
        }

        /// <summary>
        /// Produces the siding node set from the log set. Floor and roof hosts get flooring images
        /// and flooring captions, while walls keep log images with siding-specific previews. A
        /// final block applies visibility rules shared by both cases. GetVerticalSidingInfo and
        /// GetBattenInfo both start from this result.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft) {
            var info = GetLogInfo(ft);
            info.Ct = ConfigurationType.Siding;
            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            info.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Roofing");
            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            // Any host other than WallFrame takes the flooring branch. hostTag is "Roof" only for
            // RoofFrame and "Floor" for every other value. For RoofFrame, for example, the common
            // settings image becomes "...\Tree\Roof_Flooring\Common_Settings.png".
            if (ft != FrameHostType.WallFrame) {
                var hostTag = "Floor";
                if (ft == FrameHostType.RoofFrame) {
                    hostTag = "Roof";
                }

                info.CommonSettings.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Common_Settings.png";
                info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                info.WallFraming.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Wall_Framing.png";
                info.WindowFraming.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Window_Framing.png";
                info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                info.DoorFraming.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Door_Framing.png";
                info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                info.OpeningFraming.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Opening_Framing.png";
                info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                info.LConnection.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\L_Connections.png";
                info.TConnection.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\T_Connections.png";
                info.FConnection.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Free_End_Connection.png";
                info.VConnection.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\V_Connections.png";
                info.Ridge.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Ridge.png";
                // The two horizontal nogging nodes reuse the flooring folder's Common_Settings.png
                // as their image, and VerticalNogging uses FLFlooring.png.
                info.Nogging.PreviewResourceImage = "LogOpeningFrame";
                info.Nogging.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Common_Settings.png";
                info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                info.Nogging2.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Common_Settings.png";
                info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                info.VerticalNogging.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\FLFlooring.png";
                 //Tree nodes Info
                info.Nogging2.DisplayName = "Flooring";
                info.Brace.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Flooring\\Bracing.png";
                info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // Flooring shows wall and window framing, the free-end connection, both nogging
                // nodes and vertical nogging. It hides door framing, the L, V and T connections
                // and bracing. Bracing is decided again after the branch.
                info.WallFraming.IsVisible = true;
                info.WindowFraming.IsVisible = true;
                info.DoorFraming.IsVisible = false;
                info.LConnection.IsVisible = false;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.VConnection.IsVisible = false;
                info.TConnection.IsVisible = false;
                info.Nogging2.IsVisible = true;
                info.Brace.IsVisible = false;
                info.VerticalNogging.IsVisible = true;
                info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
                // The vertical and horizontal nogging nodes are relabelled as longitudinal and
                // transverse flooring, replacing the siding captions set before the branch.
                info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                info.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // The additional-element and cut-opening images come from the same
                // "{hostTag}Frame" folders that GetFloorInfo and GetRoofInfo use, not from the
                // flooring folders.
                info.VerAdditionalElements.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}Frame\\AddVer.png";
                info.HorAdditionalElements.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}Frame\\AddHor.png";
                info.CutOpenings.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}Frame\\CutOpenings.png";
            }
            else {
                // Wall siding keeps the log images for most nodes. VerticalNogging ends with the
                // VerticalSiding VerticalNoging.png image, and Nogging2 gets the
                // "NoggingNotAlternating" preview.
                info.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                info.VerticalNogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                info.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                info.Nogging2.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                info.VerticalNogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                //Preview Image
                info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                info.LConnection.PreviewResourceImage = "LogOpeningFrame";
                info.TConnection.PreviewResourceImage = "LogOpeningFrame";
                info.FConnection.PreviewResourceImage = "LogOpeningFrame";
                info.VConnection.PreviewResourceImage = "LogOpeningFrame";
                //Tree Node Info
                info.LConnection.IsVisible = true;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.TConnection.IsVisible = true;
            }
            // This block runs after either branch and takes precedence. Cut openings, which
            // GetLogInfo hid, become visible. Bracing, hidden in the flooring branch, is decided
            // by IsBraceVisible. Details and vertical holes are always hidden.
            info.CutOpenings.IsVisible = true;
            info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.Brace.IsVisible = IsBraceVisible(info.Ct);
            info.DetailsOnStud.IsVisible = false;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            return info;
        }

        /// <summary>
        /// The result depends only on IsConcreteVisible; the ct argument does not affect it. The
        /// same holds for IsBraceVisible and IsHorizontalNoggingVisible.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct) {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(ConfigurationType ct) {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(ConfigurationType ct) {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns false only when GLOBAL_STATE reports the concrete tool and
        /// GLOBAL_SETTINGS.OPEN_ALL_TREE is off. With the concrete tool and OPEN_ALL_TREE on it
        /// returns true, and without the concrete tool it returns true either way.
        /// </summary>
        public static bool IsConcreteVisible() {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Produces the batten node set from the siding set. Every opening, nogging and connection
        /// node gets the "BattenOpeningFrame" preview. Floor and roof hosts then get Batten-folder
        /// images, and walls get horizontal-nailer images and captions.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft) {
            var info = GetSidingInfo(ft);
            info.Ct = ConfigurationType.Batting;
            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            info.Nogging.DisplayName = "Roofing";
            info.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            info.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            info.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // Both branches below give the Nogging node its own caption: "Batten" for floor and
            // roof, and the horizontal nailer caption for walls.
            if (ft != FrameHostType.WallFrame) {
                var hostTag = "Floor";
                if (ft == FrameHostType.RoofFrame) {
                    hostTag = "Roof";
                }

                // hostTag follows the same rule as in GetSidingInfo, so RoofFrame uses
                // "Roof_Batten" folders and any other non-wall host uses "Floor_Batten".
                info.CommonSettings.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Common_Settings.png";
                info.WallFraming.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Wall_Framing.png";
                info.WindowFraming.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Window_Framing.png";
                info.DoorFraming.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Door_Framing.png";
                info.OpeningFraming.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Opening_Framing.png";
                info.LConnection.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\L_Connections.png";
                info.TConnection.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\T_Connections.png";
                info.FConnection.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Free_End_Connection.png";
                info.VConnection.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\V_Connections.png";
                info.Ridge.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Ridge.png";
                info.Nogging.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Noging.png";
                info.Nogging2.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Noging.png";
                // VerticalNogging takes its image from the "{hostTag}Frame" folder, such as
                // "...\Tree\FloorFrame\ContinuousNoging.png", not from the batten folder.
                info.VerticalNogging.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}Frame\\ContinuousNoging.png";
                info.Brace.ResourceImage = $"pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{hostTag}_Batten\\Bracing.png";
                info.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                info.Nogging.DisplayName = "Batten";
                // For floor and roof, the L, T and free-end connections switch from the opening
                // preview set above to the "BattenFreeEnd" preview.
                info.LConnection.PreviewResourceImage = "BattenFreeEnd";
                info.TConnection.PreviewResourceImage = "BattenFreeEnd";
                info.FConnection.PreviewResourceImage = "BattenFreeEnd";
                //Tree Node Info
                info.WallFraming.IsVisible = true;
                info.LConnection.IsVisible = false;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.TConnection.IsVisible = false;
                info.Nogging2.IsVisible = false;
                info.VerticalNogging.IsVisible = true;
            }
            else {
                // Wall battens use horizontal-nailer captions for both nogging nodes. Nogging and
                // CommonSettings end with the HorizontalNailer Noging.png image, while Nogging2
                // keeps the generic Tree-folder Noging.png.
                info.VerticalNogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                info.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                info.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                info.Nogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                info.Nogging.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                info.CommonSettings.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                info.Nogging2.ResourceImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                info.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                info.LConnection.IsVisible = true;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
            }

            // Runs for both hosts and replaces the "globalCaptionVerticalSiding" caption that
            // GetSidingInfo set.
            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return info;
        }

        /// <summary>
        /// Copies Ct, Ft and every node reference into treeInfo; a null treeInfo does nothing. The
        /// nodes are shared rather than duplicated, so a later change to a node through either
        /// instance shows in both.
        /// </summary>
        public void SetTo(TreeNodesInfoVM treeInfo) {
            if (treeInfo != null) {
                treeInfo.Ct = Ct;
                treeInfo.Ft = Ft;
                treeInfo.CommonSettings = CommonSettings;
                treeInfo.WallFraming = WallFraming;
                treeInfo.WindowFraming = WindowFraming;
                treeInfo.DoorFraming = DoorFraming;
                treeInfo.OpeningFraming = OpeningFraming;
                treeInfo.LConnection = LConnection;
                treeInfo.TConnection = TConnection;
                treeInfo.FConnection = FConnection;
                treeInfo.VConnection = VConnection;
                treeInfo.Ridge = Ridge;
                treeInfo.Nogging = Nogging;
                treeInfo.Nogging2 = Nogging2;
                treeInfo.VerticalNogging = VerticalNogging;
                treeInfo.Brace = Brace;
                treeInfo.CutOpenings = CutOpenings;
                treeInfo.HorAdditionalElements = HorAdditionalElements;
                treeInfo.VerAdditionalElements = VerAdditionalElements;
                treeInfo.VertHolesElements = VertHolesElements;
                treeInfo.DetailsOnHorElements = DetailsOnHorElements;
                treeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes each node's caption, image and visibility onto the first tab in treeTabs whose
        /// TAG matches that node's fixed tag. Tabs with unmatched tags are left untouched, and only
        /// the first of any duplicate tags is updated. Each lookup has its own try, so a failure on
        /// one tag does not stop the rest.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs) {
            try {
                try {
                    // If treeTabs is null, FirstOrDefault throws. Every try in this method then
                    // catches and skips its lookup, so the call does nothing.
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch { }
                try {
                    // The "Bridging" and "Bridging2" tabs take their data from the Nogging and
                    // Nogging2 nodes. A collection containing both "Nogging" and "Bridging" tabs
                    // therefore gets the same data on both.
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch { }
                try {
                    // The tab TAG "VerHoleElements" is the one matched here for the
                    // VertHolesElements node.
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch { }
                try {
                    SetTo(treeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch { }
            }
            catch {
            }
        }

        /// <summary>
        /// Copies the node's caption and image onto the tab. A null realNode is skipped. If
        /// nodeInfo is null, the exception is caught and the tab is left unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo) {
            try {
                if (realNode != null) {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE on, tab visibility is not changed at all, so every tab
                    // keeps the visibility it already had.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE) {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Builds a preview key by putting a configuration prefix in front of a fixed name chosen
        /// by tag and stud type. For example, Ct Wood with Ft FloorFrame, tag "DoorFraming" and
        /// TrimmerStud gives "FloorDoorFraming_Trimmer_Studs". With the same Ct on a wall frame,
        /// the prefix is empty.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType) {
            var typeTag = "";
            // Siding uses the same "Log" prefix as WoodLog. Any configuration not listed leaves
            // the prefix empty.
            switch(Ct) {
                case ConfigurationType.WoodLog:
                    typeTag = "Log";
                    break;
                case ConfigurationType.VerticalSiding:
                    typeTag = "VerticalSiding";
                    break;
                case ConfigurationType.Siding:
                    typeTag = "Log";
                    break;
                case ConfigurationType.Batting:
                    typeTag = "Batten";
                    break;
                case ConfigurationType.Wood:
                    // Any non-wall host, including RoofFrame, gets the "Floor" prefix here.
                    if (Ft != FrameHostType.WallFrame) {
                        typeTag = "Floor";
                    }
                    break;
            }
            try {
                switch(tag) {
                    case "OpeningFraming":
                    case "WindowFraming":
                        // Stud types not listed fall back to the node's own stored preview key.
                        // That key may already carry a host prefix from a factory, so typeTag is
                        // not added to it.
                        switch(studType) {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return typeTag + "WindowFraming_Header";
                            case StudType.TrimmerStud:
                                return typeTag + "WindowFraming_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return typeTag + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return typeTag + "WindowFraming_Top_Cripple_Studs";
                            case StudType.KingStud:
                                return typeTag + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return typeTag + "WindowFraming_Sill";
                            case StudType.TopTrimmerStud:
                                return typeTag + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomTrimmerStud:
                                return typeTag + "WindowFraming_Bottom_Trimmer_Studs";
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        switch(studType) {
                            case StudType.TrimmerStud:
                                return typeTag + "DoorFraming_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return typeTag + "DoorFraming_Top_Cripple_Studs";
                            case StudType.KingStud:
                                return typeTag + "DoorFraming_King_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return typeTag + "DoorFraming_Header";
                            // Door sills use the window sill preview name.
                            case StudType.SillStud:
                                return typeTag + "WindowFraming_Sill";
                            case StudType.TopTrimmerStud:
                                return typeTag + "DoorFraming_Top_Trimmer_Studs";
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    default:
                        switch(studType) {
                            case StudType.TopStud:
                                return typeTag + "WallFraming_Top_Plate";
                            case StudType.VerticalStud:
                                return typeTag + "WallFraming_Vertical_Stud";
                            // For nogging studs the tag itself becomes the name, so Ct Batting
                            // with tag "Nogging" gives "BattenNogging". A null tag gives just the
                            // prefix.
                            case StudType.NoggingStud:
                                return typeTag + tag;
                            case StudType.BottomStud:
                                // For bottom plates, the tag picks the variant: "Bottom_Plate_Cut"
                                // and "Bottom_Plate__Not_Cut" map to their own keys, and any other
                                // tag gives the plain bottom-plate key.
                                switch(tag) {
                                    case "Bottom_Plate_Cut":
                                        return typeTag + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return typeTag + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return typeTag + "WallFraming_Bottom_Plate";
                                }
                            // Every other stud type under an unlisted tag gives the prefix plus
                            // "OpeningFrame". For example, Ct WoodLog gives "LogOpeningFrame".
                            default:
                                return typeTag + "OpeningFrame";
                        }
                }
            }
            catch {
            }
            // Reached only when something inside the switch throws, because every branch above
            // returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames every rule parameter provider in treeTabs, and the providers nested inside
        /// double-tab opening providers, from StudTypeUtilities names through GetTabName. Tabs
        /// tagged DetailsOnHorElements, VerHoleElements, DetailsOnStud, AdditionalDetails or
        /// HorAdditionalElements are skipped. A null collection does nothing.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, Autodesk.Revit.DB.Structure.StructuralMaterialType mt) {
            try {
                if (treeTabs != null) {
                    foreach(var tab in treeTabs) {
                        // An exception inside one tab skips that tab's remaining providers, and
                        // the loop continues with the next tab.
                        try {
                            if (tab?.RuleParamProvider != null && tab.TAG != "DetailsOnHorElements" &&
                                tab.TAG != "VerHoleElements" && tab.TAG != "DetailsOnStud" &&
                                tab.TAG != "AdditionalDetails" && tab.TAG != "HorAdditionalElements") {
                                foreach(IRuleParameterExtendedProvider t in tab.RuleParamProvider) {
                                    // Providers tagged CustomDisplayName are skipped entirely,
                                    // including any nested providers they contain.
                                    if (t.TAG == "CustomDisplayName") {
                                        continue;
                                    }

                                    // These three tags keep their existing caption. They still
                                    // reach the nested renaming step below if they are double-tab
                                    // providers.
                                    if (t.TAG != "CustomHeaderSill" && t.TAG != "JoinedOpeningBottomTrimmer" &&
                                        t.TAG != "JoinedTrimmerCustomType") {
                                        var tName = GetTabName(Ct, t.TAG, t.GroupName, t.StudsType, mt);
                                        // Nogging entries get a suffix built from their index, and
                                        // nogging blocks get the block's own index string. All
                                        // other providers take the resolved name unchanged.
                                        if (t is NoggingInfoVM info) {
                                            t.DisplayName = tName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(info.Index);
                                        }
                                        else if (t is NoggingBlockVm block) {
                                            t.DisplayName = tName + block.GetIndexString();
                                        }
                                        else {
                                            t.DisplayName = tName;
                                        }
                                    }

                                    // Nested providers live in rule parameters whose ValueObject
                                    // is an ObservableCollectionEx of
                                    // IRuleParameterExtendedProvider. Values of any other type
                                    // come out null from the as cast and are skipped.
                                    if (t is DoubleTabOpeningRuleParameterProviderBase vm) {
                                        try {
                                            // An exception here stops renaming for the rest of
                                            // this provider's nested parameters, but the outer
                                            // loop continues with the tab's next provider.
                                            foreach(var rp in vm.RuleParameters) {
                                                var provider =
                                                    rp.ValueObject as ObservableCollectionEx<
                                                        IRuleParameterExtendedProvider>;
                                                if (provider != null) {
                                                    foreach(var tp in provider) {
                                                        // Nested entries skip only nulls, CustomHeaderSill
                                                        // and CustomDisplayName. JoinedOpeningBottomTrimmer
                                                        // and JoinedTrimmerCustomType entries are renamed at
                                                        // this level.
                                                        if (tp == null ||
                                                            tp.TAG == "CustomHeaderSill" ||
                                                            tp.TAG == "CustomDisplayName") {
                                                            continue;
                                                        }

                                                        var tName = GetTabName(Ct, tp.TAG, tp.GroupName, tp.StudsType,
                                                            mt);
                                                        if (tp is NoggingInfoVM info) {
                                                            tp.DisplayName = tName +
                                                                             NoggingInfoVM.GetRomanNumberFromIndexSkipFirst
                                                                                 (info.Index);
                                                        }
                                                        else if (tp is NoggingBlockVm block) {
                                                            tp.DisplayName = tName + block.GetIndexString();
                                                        }
                                                        else {
                                                            tp.DisplayName = tName;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch {
                                        }
                                    }
                                }
                            }
                        }
                        catch {
                        }
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Returns the StudTypeUtilities name for a valid stud type when that name is not blank.
        /// Otherwise it returns defaultValue, which callers pass as the provider's GroupName.
        /// Exceptions from the lookup also lead to defaultValue.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, Autodesk.Revit.DB.Structure.StructuralMaterialType mt) {
            try {
                // StudType.INVALID skips the lookup, so such providers always get their group name
                // as the caption.
                if (st != StudType.INVALID) {
                    var tabName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (string.IsNullOrWhiteSpace(tabName) == false) {
                        return tabName;
                    }
                }
            }
            catch {
            }
            return defaultValue;
        }
    }
}
