/*
 * Checks the framing-dimensioning parts against a small in-memory Document.
 * SingleElementMeasurerGeneric is built from a DocumentContainer, a measure rule, a dimension-type
 * repository and an optional view, and it dimensions a beam's location curve. MeasurementBase
 * holds a measure line, references and a category. SchemaFactory builds an extensible-storage
 * schema from a Guid.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure;
using WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using WelroVo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using WelroVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using WelroVo.Revit.FramingDimensioning.Common.Factories;
using WelroVo.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace WelroVo.Tests
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void MeasureDimensionsABeamInTheGivenViewElseTheActiveOne()
        {
            var doc = new Document();
            // The second view also becomes the active view, so a measurer given a null view can be
            // seen to fall back to it.
            View given = doc.Add(new View()), active = doc.ActiveView = doc.Add(new View());
            DimensionType type = doc.Add(new DimensionType());
            // The beam runs from (1,2,0) to (4,6,0), so its length is sqrt(3² + 4²) = 5, the value
            // the dimension must report.
            Element beam = doc.Add(new Element { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 2, 0), new XYZ(4, 6, 0))) });
            var container = new DocumentContainer(new UIDocument(doc));
            var rule = new ElementMeasureRule { DimensionType = type, Offset = 2 };
            var repository = new DimensionTypesRepository(doc);

            // A null element gives null rather than an empty collection.
            Assert.Null(new SingleElementMeasurerGeneric(container, rule, repository, given).Measure(null));
            Dimension inGiven = new SingleElementMeasurerGeneric(container, rule, repository, given).Measure(beam).Single();
            Dimension inActive = new SingleElementMeasurerGeneric(container, rule, repository, null).Measure(beam).Single();

            Assert.Same(given, inGiven.View);
            Assert.Same(active, inActive.View);
            Assert.Same(type, inGiven.DimensionType);
            Assert.Equal(5, inGiven.Value.Value, 9);
            // With the rule's Offset of 2, the dimension line starts 2 units from the beam's start
            // point.
            Assert.Equal(2, inGiven.Curve.GetEndPoint(0).DistanceTo(new XYZ(1, 2, 0)), 9);
        }

        [Fact]
        public void MeasurementBaseStartsEmptyMovesItsLineAndTellsSlopedFraming()
        {
            // A new measurement has no references, no duplicates and a zero direction, and it does
            // not count as sloped until its category is set.
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 0, 0)) };
            Assert.Equal(0, measurement.References.Size);
            Assert.Empty(measurement.DuplicateReferences);
            Assert.True(measurement.Direction.IsAlmostEqualTo(XYZ.Zero));
            Assert.False(measurement.IsSlopedStrFraming());

            // MoveTo shifts the whole line so that its start lands on the point: the 3-unit line
            // along X becomes (1,1,1) to (4,1,1).
            measurement.MoveTo(new XYZ(1, 1, 1));
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 1, 1)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 1, 1)));
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaFactoryMakesAPublicSchemaWithOneMapFieldFromGuid()
        {
            // The factory's name becomes the schema name. The single field is a map keyed by Guid
            // that holds strings by default, and Create<int> changes only the value type.
            var guid = Guid.NewGuid();
            var factory = new SchemaFactory("Marks");
            Schema schema = factory.Create(guid);
            Field field = schema.ListFields().Single();

            Assert.Equal((guid, "Marks", AccessLevel.Public, AccessLevel.Public), (schema.GUID, schema.SchemaName, schema.ReadAccessLevel, schema.WriteAccessLevel));
            Assert.Equal(("name", ContainerType.Map, typeof(Guid), typeof(string)), (field.FieldName, field.ContainerType, field.KeyType, field.ValueType));
            Assert.Equal(typeof(int), factory.Create<int>(guid).ListFields().Single().ValueType);
        }
    }
}
