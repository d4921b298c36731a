using Autodesk.Revit.DB.Structure;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using NorneLio.Revit.FramingExtensions4D.Forms;
using NorneLio.Revit.FramingExtensions4D.Forms.RP;
using NorneLio.Wpf.Extensions.ObservableCollections;
using Xunit;
using static GlobalStates.GlobalStates;

namespace NorneLio.Tests
{
    public class TreeNodesTests
    {
        private const string Tree = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        [Theory]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Wood, "Noging.png", "Nogging", "OpeningFrame", true)]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Steel, "Bridging.png", "Bridging", "OpeningFrame", true)]
        [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Wood, "FloorFrame\\Noging.png", "FloorNogging", "FloorOpeningFrame", false)]
        [InlineData(FrameHostType.RoofFrame, StructuralMaterialType.Steel, "RoofFrame\\Noging.png", "Bridging", "RoofOpeningFrame", false)]
        public void HostTrees_SetIconsPreviewsAndVisibility(FrameHostType host, StructuralMaterialType material, string noggingIcon, string noggingPreview, string ridgePreview, bool doorVisible)
        {
            var info = new TreeNodesInfoVM(host, material);

            Assert.Equal(Tree + noggingIcon, info.Nogging.ResourceImage);
            Assert.Equal(noggingPreview, info.Nogging.PreviewResourceImage);
            Assert.Equal("Bridging", info.Nogging2.PreviewResourceImage);
            Assert.Equal(ridgePreview, info.Ridge.PreviewResourceImage);
            Assert.Equal(doorVisible, info.DoorFraming.IsVisible);
            Assert.Equal(host, info.Ft);
        }

        [Fact]
        public void WallFramingCaption_FollowsTheToolHost()
        {
            using (new German("globalCaptionFraming=Rahmen", "globalCaptionStudTopBottomPlateTreeNodeTextRoof=Sparren"))
            {
                Assert.Equal("Wall Rahmen", new TreeNodesInfoVM().WallFraming.DisplayName);
                using (new Tool(GLOBAL_STATE.FrameHostType.ROOF))
                    Assert.Equal("Sparren", new TreeNodesInfoVM().WallFraming.DisplayName);
            }
        }

        [Fact]
        public void Layouts_SetTheirCaptionsPreviewsAndVisibility()
        {
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);
            Assert.Equal(new object[] { ConfigurationType.WoodLog, FrameHostType.WallFrame, "Wood Log", "LogWallFrame", false },
                new object[] { log.Ct, log.Ft, log.Nogging.DisplayName, log.CommonSettings.PreviewResourceImage, log.Brace.IsVisible });

            var floorSiding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal(new object[] { ConfigurationType.Siding, "Flooring", "FlooringWallFrame", false, true },
                new object[] { floorSiding.Ct, floorSiding.Nogging2.DisplayName, floorSiding.CommonSettings.PreviewResourceImage, floorSiding.LConnection.IsVisible, floorSiding.CutOpenings.IsVisible });
            Assert.Equal("NoggingNotAlternating", TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Nogging2.PreviewResourceImage);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(new object[] { ConfigurationType.VerticalSiding, "VerticalSidingWallFrame" }, new object[] { vertical.Ct, vertical.CommonSettings.PreviewResourceImage });

            var roofBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
            Assert.Equal(new object[] { ConfigurationType.Batting, "Batten", "BattenFreeEnd", false, Tree + "Roof_Batten\\Common_Settings.png" },
                new object[] { roofBatten.Ct, roofBatten.Nogging.DisplayName, roofBatten.LConnection.PreviewResourceImage, roofBatten.Nogging2.IsVisible, roofBatten.CommonSettings.ResourceImage });

            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Batting);
            Assert.Equal(new object[] { ConfigurationType.Batting, "NailerWallFrame", true, true },
                new object[] { nailer.Ct, nailer.CommonSettings.PreviewResourceImage, nailer.TConnection.IsVisible, nailer.Nogging.IsVisible });
        }

        [Fact]
        public void ConcreteTool_HidesRidgeBraceAndNoggingUnlessTheWholeTreeIsOpen()
        {
            using (new Tool(GLOBAL_STATE.FrameHostType.WALL, StructuralMaterialType.Concrete))
            {
                var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
                Assert.False(siding.Ridge.IsVisible || siding.Brace.IsVisible);
                Assert.False(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood).Nogging.IsVisible);

                GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
                Assert.True(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Ridge.IsVisible);
            }
        }

        private static NameIRuleParameterProviderExtended Tab(string tag, params IRuleParameterExtendedProvider[] providers)
        {
            var tab = new NameIRuleParameterProviderExtended { TAG = tag, RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider>() };
            foreach (var provider in providers)
                tab.RuleParamProvider.Add(provider);
            return tab;
        }

        [Fact]
        public void SetTo_AppliesNodesToTabsByTag()
        {
            var info = TreeNodesInfoVM.GetFloorInfo();
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { Tab("Bridging"), Tab("VerHoleElements"), Tab("DoorFraming"), Tab("Unknown") };

            info.SetTo(tabs);

            Assert.Equal(info.Nogging.ResourceImage, tabs[0].ImageResourceName);
            Assert.Equal(info.VertHolesElements.DisplayName, tabs[1].Name);
            Assert.False(tabs[2].IsVisible);
            Assert.Null(tabs[3].Name);

            using (new Tool(GLOBAL_STATE.FrameHostType.WALL))
            {
                GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
                var kept = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { Tab("DoorFraming") };
                info.SetTo(kept);
                Assert.True(kept[0].IsVisible);
            }
        }

        [Fact]
        public void GetPreviewImage_PicksTheKeyForConfigurationTagAndStud()
        {
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            var floor = TreeNodesInfoVM.GetFloorInfo();

            Assert.Equal("BattenWindowFraming_King_Studs", batten.GetPreviewImage("WindowFraming", StudType.KingStud));
            Assert.Equal("BattenWindowFraming_Sill", batten.GetPreviewImage("DoorFraming", StudType.SillStud));
            Assert.Equal(batten.DoorFraming.PreviewResourceImage, batten.GetPreviewImage("DoorFraming", StudType.VerticalStud));
            Assert.Equal("FloorOpeningFrame", floor.GetPreviewImage("WindowFraming", StudType.VerticalStud));
            Assert.Equal("FloorNogging", floor.GetPreviewImage("Nogging", StudType.NoggingStud));
            Assert.Equal("FloorWallFraming_Bottom_Plate__Not_Cut", floor.GetPreviewImage("Bottom_Plate__Not_Cut", StudType.BottomStud));
            Assert.Equal("OpeningFrame", new TreeNodesInfoVM(FrameHostType.WallFrame).GetPreviewImage("Ridge", StudType.KingStud));
        }

        [Fact]
        public void SetTabNames_RenamesProvidersAndSkipsExcludedTags()
        {
            var plain = new NoggingBlockVm { TAG = "Stud", GroupName = "Studs", StudsType = StudType.KingStud, Index = 1 };
            var second = new NoggingInfoVM { TAG = "Row", GroupName = "Rows", StudsType = StudType.NoggingStud, Index = 1 };
            var invalid = new NoggingInfoVM { TAG = "Row", GroupName = "Rows", StudsType = StudType.INVALID };
            var custom = new NoggingInfoVM { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "Mine" };
            var nested = new NoggingInfoVM { TAG = "JoinedTrimmerCustomType", StudsType = StudType.TrimmerStud };
            var header = new NoggingInfoVM { TAG = "CustomHeaderSill", StudsType = StudType.HeaderStud, DisplayName = "Header" };
            var opening = new DoubleTabOpeningRuleParameterProviderBase { TAG = "JoinedTrimmerCustomType", StudsType = StudType.SillStud, DisplayName = "Kept" };
            opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nested, header, null } });
            var skipped = new NoggingInfoVM { TAG = "Row", StudsType = StudType.KingStud, DisplayName = "Skipped" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                Tab("Nogging", plain, second, invalid, custom, opening), Tab("DetailsOnStud", skipped), Tab("Empty")
            };

            new TreeNodesInfoVM().SetTabNames(tabs, StructuralMaterialType.Wood);

            Assert.Equal(new[] { "KingStud 2", "NoggingStud II", "Rows", "Mine", "Kept", "TrimmerStud", "Header", "Skipped" },
                new[] { plain.DisplayName, second.DisplayName, invalid.DisplayName, custom.DisplayName, opening.DisplayName, nested.DisplayName, header.DisplayName, skipped.DisplayName });
        }
    }
}
