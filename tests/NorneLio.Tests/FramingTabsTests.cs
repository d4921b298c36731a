using System;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using NorneLio.Revit.FramingExtensions4D.Forms;
using NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Enumerations;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using NorneLio.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using NorneLio.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using NorneLio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using Xunit;
using static GlobalStates.GlobalStates;

namespace NorneLio.Tests
{
    /// <summary>Sets the framing tool's host and material for one test, and restores the wall wood tool.</summary>
    public sealed class Tool : IDisposable
    {
        public Tool(GLOBAL_STATE.FrameHostType host, StructuralMaterialType material = StructuralMaterialType.Wood)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.MATERIAL_TYPE = material;
        }

        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.FrameHostType.WALL;
            GLOBAL_STATE.MATERIAL_TYPE = StructuralMaterialType.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }
    }

    public class FramingTabsTests
    {
        private const string Images = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

        [Theory]
        [InlineData(GLOBAL_STATE.FrameHostType.WALL, StructuralMaterialType.Wood, "Images")]
        [InlineData(GLOBAL_STATE.FrameHostType.WALL, StructuralMaterialType.Steel, "ImagesM")]
        [InlineData(GLOBAL_STATE.FrameHostType.FLOOR, StructuralMaterialType.Wood, "ImagesFloorWood")]
        [InlineData(GLOBAL_STATE.FrameHostType.ROOF, StructuralMaterialType.Steel, "ImagesFloorMetal")]
        public void TabImages_FollowTheHostAndMaterial(GLOBAL_STATE.FrameHostType host, StructuralMaterialType material, string folder)
        {
            using (new Tool(host, material))
            {
                var tab = new ConnectionTabProvider();
                var nonSheathing = new MouseMoveChangeImageTabBase { BaseImagePath = Images + "NonSheathingParts\\Images\\Tabs\\", BaseImageName = "Stud" };
                nonSheathing.SetDefaultImages();

                Assert.Equal(Images + folder + "\\Tabs\\T\\TConnectionTree_Tab1_2D.png", tab.TabInnerImage);
                Assert.Equal(Images + folder + "\\Tabs\\T\\TConnectionTree_Tab1_3D.png", tab.TabOutterImage);
                Assert.Equal(Images + "NonSheathingParts\\" + folder + "\\Tabs\\Stud_2D.png", nonSheathing.TabInnerImage);
            }
        }

        [Fact]
        public void MouseCommands_SwapAndRestoreTheImages()
        {
            var tab = new ConnectionTabProvider();
            string inner = tab.TabInnerImage, outer = tab.TabOutterImage;

            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = " " });
            Assert.EndsWith("TConnectionTree_Tab1_2D_A.png", tab.TabInnerImage);
            Assert.Equal(outer, tab.TabOutterImage);

            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImageSecondary = "B" });
            Assert.Equal(inner, tab.TabInnerImage);
            Assert.EndsWith("TConnectionTree_Tab1_3D_B.png", tab.TabOutterImage);

            tab.MouseEnterCommand.Execute("not a caption");
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(new[] { inner, outer }, new[] { tab.TabInnerImage, tab.TabOutterImage });
        }

        [Fact]
        public void Builder_AndPointTabs_SetTheirTabs()
        {
            var data = new object();
            var built = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nail").SetDisplayName("Nailing").SetDataContext(data).Build();

            Assert.Equal(new object[] { "Nail", "Nailing", false, data }, new object[] { built.TAG, built.DisplayName, built.TabOutterImageVisible, built.Data });
            Assert.EndsWith("SidingNailing_Tab_2D.png", built.TabInnerImage);
            Assert.EndsWith("Tabs\\PointEndFacesTree_Tab1_2D_X.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);
            using (new German())
                Assert.EndsWith("Tabs\\PointSideFacesTree_Tab1_2D_X_de.png", new PointSideFacesTab(null, null, null, null).TabInnerImage);
        }

        private static string Inner(SmartAssembliesTreeWindowVM vm, string tag) =>
            vm.TreeNodes.Cast<TreeViewNodeProvider>().SelectMany(n => n.TabsProvider).Cast<TreeViewTabProviderBase>().First(t => t.TAG == tag).TabInnerImage;

        [Fact]
        public void SmartAssembliesTree_BuildsItsNodesAndSeedsTheImages()
        {
            var vm = new SmartAssembliesTreeWindowVM(new SmartAssembliesSettingsVM());

            var nodes = vm.TreeNodes.Cast<TreeViewNodeProvider>();
            Assert.Equal(new[] { 6, 1, 1, 1 }, nodes.Select(n => n.TabsProvider.Count));
            Assert.Equal(new[] { "Main Element Geometry/MainElementGeometry", "Smart Dimensions/SmartDimensions", "Dimensioning Priority & Notes/DimPriority", "Note Positioning/DimPriority" },
                nodes.Select(n => n.Name + "/" + n.TAG));
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\OpeningsTLDC.png", Inner(vm, "Openings"));
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\NotePositioning.png", Inner(vm, "NotesPositioning"));
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\CommonDimensioning.png", Inner(vm, "CommonDimensioningInView"));
        }

        [Fact]
        public void SmartAssembliesTree_RefreshesImagesOnSettingChanges()
        {
            var sas = new SmartAssembliesSettingsVM();
            var vm = new SmartAssembliesTreeWindowVM(sas);
            var priority = (DimensionPriorityTabProvider)((TreeViewNodeProvider)vm.TreeNodes[2]).TabsProvider[0];

            sas.PositioningRule = DimensionPositioningRules.NearestSide;
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\DimensioningRulesNS.png", Inner(vm, "DimensioningRules"));
            sas.JoinOpeningsInOneLine = true;
            sas.CutIsOpeningIfBiggerThen = 5;
            sas.JoinStandartCuts = true;
            sas.JoinStandartAndNonStandartCuts = true;
            sas.JoinNonStandartCuts = true;
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\OpeningsNSJDO.png", Inner(vm, "Openings"));
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\StandartCutsNSJALL.png", Inner(vm, "StandartCuts"));
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\NonStandartCutsNSJ.png", Inner(vm, "NonStandartCuts"));

            sas.MainElementPriorities.Priorities.First(p => p.Item == MainElementSide.Back).IsSelected = true;
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\CommonDimensioningB.png", Inner(vm, "CommonDimensioningInView"));
            sas.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\JointDimensionsJ.png", Inner(vm, "MESlitOnEquality"));
            sas.DimesnionPrioritys.Priority.First(p => p.Item == DimensionableItemType.SlopedEaves).IsSelected = true;
            Assert.EndsWith("TabSide\\DimensionPrioritySideHE.png", priority.TabOutterImage);

            var notes = sas.DimesnionPrioritys.NotePositioningSettings;
            notes.NoteUnderlineTop = true;
            notes.JoinDimensionCorners = true;
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\NotePositioningC.png", Inner(vm, "NotesPositioning"));
            notes.PutNoteUnderlines = true;
            notes.NoteUnderlineRight = true;
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\NotePositioningTRC.png", Inner(vm, "NotesPositioning"));
        }
    }
}
