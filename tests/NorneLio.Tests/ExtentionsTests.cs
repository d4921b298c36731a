using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ac.Mui;
using Autodesk.Revit.DB;
using NorneLio.BimCore.Enums;
using NorneLio.Licensing;
using NorneLio.Revit.Extentions.Calculate.Heating;
using NorneLio.Revit.Extentions.Common.Controls;
using NorneLio.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using NorneLio.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using Xunit;

namespace NorneLio.Tests
{
    /// <summary>Writes a German translation file beside the assemblies and switches to it.</summary>
    public sealed class German : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetDirectoryName(typeof(Localization).Assembly.Location), "mui.de.txt");

        public German(params string[] lines)
        {
            File.WriteAllLines(_file, lines);
            Localization.Language = "de";
        }

        public void Dispose()
        {
            Localization.Language = "en";
            File.Delete(_file);
        }
    }

    public class ExtentionsTests
    {
        [Fact]
        public void StartIfValid_RunsTheCheckButNeverTheStart()
        {
            bool checkRan = false, started = false;

            LicencingValidation.StartIfValid(() => started = true, () => checkRan = true);

            Assert.True(checkRan);
            Assert.False(started);
        }

        [Fact]
        public void StartIfValid_ShowsAFailingCheck()
        {
            LicencingValidation.StartIfValid(() => { }, () => throw new InvalidOperationException("no dongle"));

            var shown = Application.OpenForms.Cast<Form>().Where(f => f.Text == "no dongle").ToList();
            try
            {
                var text = (TextBox)Assert.Single(shown).Controls[0];
                Assert.StartsWith("System.InvalidOperationException: no dongle", text.Text);
            }
            finally
            {
                shown.ForEach(f => f.Close());
            }
        }

        [Fact]
        public void DistributorConfiguration_KeepsEntriesInFileOrder()
        {
            const string xml = "<configuration><appSettings><add key='b' value='1'/><add key='a' value='2'/><add key='b' value='3'/></appSettings></configuration>";

            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            Assert.Equal(new[] { "b=1", "a=2", "b=3" }, config.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }

        [Fact]
        public void AdditionalParamInfos_CarryTheirUidsAndCaptions()
        {
            Assert.Equal("<Select Predefined Configuration with Parameter>", AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Name);
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal(ParameterSource.Application, sortMark.Source);
            Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
            Assert.True(sortMark.IsReadOnly);
            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            Assert.True(shared.Virtual);
            Assert.True(shared.Uid.IsCreateSharedParamGuid());
            using (new German("globalCaptionCreateNewSharedParameterItem=<Neuer Parameter>"))
            {
                Assert.Equal("<Neuer Parameter>", AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name);
                Assert.Equal("<Neuer Parameter>", AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo().Name);
            }
        }

        [Fact]
        public void ParamUidChecks_MatchTheExactUidOnly()
        {
            string uid = AdditionalCalculatedParamInfoUtils.ByConfigParamGuid;

            Assert.True(uid.IsByConfigParam());
            Assert.False(uid.ToLowerInvariant().IsByConfigParam());
            Assert.False(("{" + uid + "}").IsByConfigParam());
            Assert.False(((string)null).IsByConfigParam());
            Assert.False(uid.IsCreateSharedParamGuid());
        }

        [Fact]
        public void SortMarkViewItem_ListsItsFields()
        {
            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "7" };

            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 7, Last Sort Mark Id : , Calculated Index : , Last Calculated Index : ", item.ToString());
        }

        [Fact]
        public void TranslateGroupField_TranslatesTheGroupNamesOutsideEnglish()
        {
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
            using (new German("labelOther=Sonstige"))
            {
                Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                Assert.Equal("Text", ListViewFieldsTranslation.TranslateGroupField("Text"));
            }
        }

        [Fact]
        public void ListViewItemSorter_OrdersByDefaultIndex()
        {
            var items = new[] { 2, 0, 1 }.Select(i => new ListViewFieldsOrderListClass(new ListViewItem("f" + i), 2 - i, i, true)).ToList();

            items.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "f0", "f1", "f2" }, items.Select(i => i.clone.Text));
        }

        [Fact]
        public void RadiatorSymbolInfo_PrintsIdPowerAndLength()
        {
            var symbol = new FamilySymbol(new Document(), "Radiator");

            Assert.Equal("symbolId=" + symbol.Id + ";Power=" + 1.5.ToString() + ";Length=" + 2.0.ToString(), new RadiatorSymbolInfo(symbol, 1.5, 2).ToString());
        }
    }
}
