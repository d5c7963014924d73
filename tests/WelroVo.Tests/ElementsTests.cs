/*
 * Tests four building blocks on their own: a provider that filters by element type, a line
 * comparer used with Distinct, record removal in InsertedElementData, and property-change events
 * from CncCommandInfo.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using WelroVo.BimCore.Services.ElementProviders;
using WelroVo.ElementExtentions.StorageClasses;
using WelroVo.ElementExtentions.StorageClasses.CNC.DataClasses;
using WelroVo.Geometry;
using Xunit;

namespace WelroVo.Tests
{
    public class ElementsTests
    {
        /// <summary>
        /// The subclass lets the test show that a plain Element is left out when Wall is asked for.
        /// </summary>
        private class Wall : Element { }

        [Fact]
        public void ElementsProviderOfTypeReturnsOnlyElementsOfItsClass()
        {
            var doc = new Document();
            doc.Add(new Element());
            Wall wall = doc.Add(new Wall());

            Assert.Equal(new Element[] { wall }, new ElementsProviderOfType(typeof(Wall)).Provide(doc));
        }

        [Fact]
        public void LineComparerCountsALineAndItsReverseAsOne()
        {
            XYZ a = new(0, 0, 0), b = new(10, 2.5, 0);
            // The second line is the first one reversed, and the third line shares only its start
            // point. Distinct with the comparer therefore leaves two lines.
            var lines = new[] { Line.CreateBound(a, b), Line.CreateBound(b, a), Line.CreateBound(a, new XYZ(1, 1, 1)) };

            Assert.Equal(2, lines.Distinct(new LineComparer()).Count());
        }

        [Fact]
        public void InsertedElementDataDeleteRemovesOnlyTheFirstRecordOfThatElement()
        {
            var doc = new Document();
            Element host = doc.Add(new Element()), inserted = doc.Add(new Element()), other = doc.Add(new Element());
            var data = new InsertedElementData();
            // Three records are added: (host, other), (host, inserted) and (other, inserted).
            // Delete(inserted) must drop only the first record that names inserted, which leaves
            // two records.
            data.AddItem(host, other);
            InsertedElementDataItem first = data.AddItem(host, inserted);
            InsertedElementDataItem second = data.AddItem(other, inserted);

            data.Delete(inserted);

            Assert.DoesNotContain(first, data.Items);
            Assert.Contains(second, data.Items);
            Assert.Equal(2, data.Items.Count);
        }

        [Fact]
        public void CncCommandInfoTellsBoundViewsOfEachChangedProperty()
        {
            var info = new CncCommandInfo();
            var changed = new List<string>();
            info.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // The handler appends names in the order they are raised, so the assertion also checks
            // one event per assignment, in call order.
            info.CommandCode = "DIMPLE";
            info.CommandLength = 40;

            Assert.Equal(new[] { nameof(CncCommandInfo.CommandCode), nameof(CncCommandInfo.CommandLength) }, changed);
        }
    }
}
