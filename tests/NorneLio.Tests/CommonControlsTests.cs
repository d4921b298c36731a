using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using NorneLio.CommonControls.HelperClasses;
using NorneLio.CommonControls.LoadFamilies;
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
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var serve = Task.Run(() =>
            {
                var context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes("{\"Name\":\"Stud\",\"Size\":3}");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });

            var family = JsonDeserializer<Family>.DeserializeJsonFromUrl("http://127.0.0.1:" + port + "/family.json");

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

            model.IsSelectedLoad = false;
            Assert.True(model.IsSelectedWebLoad);
            model.IsSelectedLoad = true;
            Assert.False(model.IsSelectedWebLoad);
            model.IsSelectedWebLoad = false;
            Assert.True(model.IsSelectedLoad);

            Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, raised.GetRange(0, 2));
            Assert.Equal(6, raised.Count);
        }
    }
}
