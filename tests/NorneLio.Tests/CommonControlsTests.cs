using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using NorneLio.CommonControls.HelperClasses;
using NorneLio.CommonControls.LoadFamilies;
using NorneLio.Wpf.Styles;
using Xunit;

namespace NorneLio.Tests
{
    public class Family
    {
        public string Name { get; set; }
        public int Size { get; set; }
    }

    public class CommonControlsTests
    {
        [Fact]
        public async Task JsonDeserializer_ReadsFromUrl()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:38517/");
            listener.Start();
            var serve = Task.Run(() =>
            {
                var context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes("{\"Name\":\"Stud\",\"Size\":3}");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });

            var family = JsonDeserializer<Family>.DeserializeJsonFromUrl("http://127.0.0.1:38517/family.json");

            await serve;
            listener.Stop();
            Assert.Equal("Stud", family.Name);
        }

        [Fact]
        public void JsonDeserializer_ReadsFilesAndStringsAndWritesBack()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, JsonDeserializer<Family>.Serialize(new[] { new Family { Name = "A", Size = 1 }, new Family { Name = "B" } }));
            string single = Path.GetTempFileName();
            File.WriteAllText(single, JsonDeserializer<Family>.Serialize(new Family { Name = "C", Size = 5 }));

            Assert.Equal(new[] { "A", "B" }, JsonDeserializer<Family>.DeserializeJsonFromPathList(file).ConvertAll(f => f.Name));
            Assert.Equal(5, JsonDeserializer<Family>.DeserializeJsonFromPath(single).Size);
            Assert.Equal("D", JsonDeserializer<Family>.DeserializeJson("{\"Name\":\"D\"}").Name);
            Assert.Null(JsonDeserializer<Family>.DeserializeJson("{not json"));
            File.Delete(file);
            File.Delete(single);
        }

        [Fact]
        public void SelectItemModel_KeepsItsFlagsExclusive()
        {
            var model = new SelectItemModel<string>("x", true, true);
            Assert.False(model.IsSelectedLoad);
            Assert.True(model.IsSelectedWebLoad);
            var raised = new List<string>();
            model.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            model.IsSelectedLoad = true;
            Assert.False(model.IsSelectedWebLoad);
            model.IsSelectedLoad = false;
            Assert.False(model.IsSelectedWebLoad);
            model.IsSelectedWebLoad = true;
            model.IsSelectedWebLoad = false;
            Assert.False(model.IsSelectedLoad);

            Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, raised.GetRange(0, 2));
            Assert.Equal(8, raised.Count);
        }

        [Fact]
        public void MultiSelectItems_NotifiesWhenTheListIsReplaced()
        {
            var items = new MultiSelectItemsWithColumnCaptions<string>();
            string raised = null;
            ((INotifyPropertyChanged)items).PropertyChanged += (s, e) => raised = e.PropertyName;

            items.Items = new List<SelectItemModel<string>> { new SelectItemModel<string>("a", true, false) };

            Assert.Equal("Items", raised);
        }

        [Fact]
        public void AvailableThemeResources_HoldsOneSetPerTheme()
        {
            var themes = new AvailableThemeResources();

            Assert.IsType<CommonTheme>(themes.CommonResources);
            Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
        }
    }
}
