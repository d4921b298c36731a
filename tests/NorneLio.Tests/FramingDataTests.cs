using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using NorneLio.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using NorneLio.Revit.FramingExtensions4D.Classes.Selection;
using NorneLio.Revit.FramingExtensions4D.Classes.WorkShop;
using NorneLio.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using NorneLio.WorkshopDrawings.Assembly.Log;
using Xunit;
using static GlobalStates.GlobalStates;

namespace NorneLio.Tests
{
    public class FramingDataTests
    {
        [Fact]
        public void SetViewName_RenamesWithPrefix()
        {
            var doc = new Document();
            var view = new View(doc, "Old");

            Assert.True(new ViewConfigItem().SetViewName(view, "Stud 3", "A-"));
            Assert.Equal("A-Stud 3", view.Name);
            Assert.True(new ViewConfigItem().SetViewName(null, "X"));
            Assert.True(new ViewConfigItem().SetViewName(view, " "));
            Assert.Equal("A-Stud 3", view.Name);
        }

        [Fact]
        public void SetViewName_WithATakenName_LogsAndKeepsOrRetries()
        {
            var doc = new Document();
            new View(doc, "Section 3");
            new View(doc, "Section 1");
            var view = new View(doc, "Mine");
            AssemblyErrorLoger.Items.Clear();

            Assert.False(new ViewConfigItem().SetViewName(view, "Section 3"));
            Assert.Equal("Mine", view.Name);
            Assert.False(new ViewConfigItem().SetViewName(view, "Section 3", "", true));
            Assert.Equal("Section 2", view.Name);

            Assert.Equal(2, AssemblyErrorLoger.Items.Count);
            Assert.All(AssemblyErrorLoger.Items, i => Assert.Equal(ReportItemType.Error, i.Type));
            Assert.Contains("Section 3", AssemblyErrorLoger.Items[0].Message);
            Assert.False(new ViewConfigItem().SetViewName(view, "Section 3", addErrorsToLog: false));
            Assert.Equal(2, AssemblyErrorLoger.Items.Count);
        }

        [Fact]
        public void GetWallsFromSelection_KeepsTheToolsWalls()
        {
            var doc = new Document();
            var uiDoc = new UIDocument(doc);
            Assert.Empty(WallSelectionManager.GetWallsFromSelection(uiDoc));

            var wall = new Wall(doc);
            var floor = new Element(doc, BuiltInCategory.OST_Floors);
            var symbol = new FamilySymbol(doc, "Stud");
            uiDoc.Selection.SetElementIds(new[] { wall.Id, floor.Id, symbol.Id });

            Assert.Equal(new[] { wall }, WallSelectionManager.GetWallsFromSelection(uiDoc));
            using (new Tool(GLOBAL_STATE.FrameHostType.FLOOR))
                Assert.Empty(WallSelectionManager.GetWallsFromSelection(uiDoc));
        }

        [Fact]
        public void ContainsPoint_MatchesStartMidOrEnd()
        {
            var data = new CustomJoinItemAnalyzedData { StartPoint = new XYZ(0, 0, 0), EndPoint = new XYZ(2, 0, 0) };

            Assert.True(data.ContainsPoint(new XYZ(0, 0, 0)));
            Assert.True(data.ContainsPoint(new XYZ(2, 0, 0)));
            Assert.False(data.ContainsPoint(new XYZ(1, 0, 0)));
            data.MidPoint = new XYZ(1, 0, 0);
            Assert.True(data.ContainsPoint(new XYZ(1, 0, 0)));
            Assert.False(new CustomJoinItemAnalyzedData().ContainsPoint(new XYZ(0, 0, 0)));
        }

        [Fact]
        public void IsEqaulTo_MatchesNameFamilyAndUidOnly()
        {
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x95", "uid-1", 45, 95);
            var sameResized = new SerializedType { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "uid-1", Width = 50 };

            Assert.True(original.IsEqaulTo(sameResized));
            Assert.True(original.IsEqaulTo((CommonTypeInfoBase)sameResized));
            Assert.True(new OriginalTypeInfoNotFoundInCurrentProject(sameResized).IsEqaulTo(sameResized));
            sameResized.TypeUID = "uid-2";
            Assert.False(original.IsEqaulTo(sameResized));
            Assert.False(original.IsEqaulTo((SerializedType)null));
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
        }
    }
}
