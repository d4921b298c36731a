using Autodesk.Revit.DB;
using NorneLio.BimCore.Services.ElementProviders;
using NorneLio.ElementExtentions.StorageClasses;
using Xunit;

namespace NorneLio.Tests
{
    public class ElementTests
    {
        [Fact]
        public void ElementsProviderOfType_ReturnsOnlyThatClass()
        {
            var doc = new Document();
            var wall1 = new Wall(doc);
            new FamilySymbol(doc, "Stud");
            var wall2 = new Wall(doc);

            var walls = new ElementsProviderOfType(typeof(Wall)).Provide(doc);

            Assert.Equal(new Element[] { wall1, wall2 }, walls);
        }

        [Fact]
        public void InsertedElementData_DeletesOnlyTheFirstRecordOfThatElement()
        {
            var doc = new Document();
            var host = new Wall(doc);
            var inserted = new FamilySymbol(doc, "Insert");
            var other = new FamilySymbol(doc, "Other");
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            var kept = data.AddItem(host, other);
            var second = data.AddItem(host, inserted);

            data.Delete(doc.GetElement(inserted.Id));

            Assert.Equal(new[] { kept, second }, data.Items);
            Assert.DoesNotContain(first, data.Items);
        }
    }
}
