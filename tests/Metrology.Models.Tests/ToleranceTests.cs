/*
 * Checks the tolerance models. Each kind in the example must resolve to its class with its
 * sections, zone shapes, modifiers and datum cells. A SimultaneousEvaluation must write each frame
 * with its "$type" and enum names, then read them back as the same classes. A plus-minus angle
 * dimension must read its feature pairs only under the key FeaturePairs.
 */
using System.Linq;
using Cruiser.Metrology.Models.Tolerances;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Cruiser.Metrology.Models.Tests
{
    public class ToleranceTests
    {
        [Fact]
        public void EachToleranceKindComesBackWithItsSectionsAndDatums()
        {
            var metDoc = Example.MetDoc;

            // Tolerances 0 to 2 follow the example file's order: a feature control frame, a
            // composite frame, then a size tolerance.
            var frame = Assert.IsType<FeatureControlFrame>(metDoc.Tolerances[0]);
            var section = frame.ToleranceDatumPair.ToleranceSection;
            Assert.Equal(ToleranceZoneShapeSymbol.Diameter, section.ZoneShape);
            Assert.Equal(MaterialModifier.MMB, section.MaterialModifier);
            Assert.Equal(PolarCoordinateMethodShape.Tangential, section.PolarZone.ZoneShape);
            var cell = frame.ToleranceDatumPair.DatumReferenceCells.Single();
            Assert.Equal(new[] { DegreeOfFreedom.X, DegreeOfFreedom.U }, cell.CustomizedDegreeOfFreedoms);

            var composite = Assert.IsType<CompositeFeatureControlFrame>(metDoc.Tolerances[1]);
            // A composite frame holds one tolerance-datum pair per segment, each with its own
            // IdForCompositeSegment.
            Assert.Equal(new[] { 1011, 1012 }, composite.ToleranceDatumPairs.Select(p => p.IdForCompositeSegment));
            // The second segment has no datum cells, and the test expects null, not an empty list.
            Assert.Null(composite.ToleranceDatumPairs[1].DatumReferenceCells);

            Assert.Equal(10, Assert.IsType<SizeTolerance>(metDoc.Tolerances[2]).NominalSize);

            var dimension = metDoc.PlusMinusTolerances.Single();
            Assert.Equal(DistanceType.X, dimension.DistanceType);
            Assert.Equal(11, dimension.DatumFeaturePairs.Single().ConsideredFeatureId);
        }

        [Fact]
        public void SimultaneousEvaluationWritesEachFrameWithItsTypeAndEnumNames()
        {
            // The example's frames are reused, so the write covers all three tolerance kinds in
            // one list.
            var evaluation = new SimultaneousEvaluation { FeatureControlFrames = Example.MetDoc.Tolerances };

            var written = JObject.Parse(JsonConvert.SerializeObject(evaluation));
            var frames = (JArray)written["FeatureControlFrames"];
            // The "$type" values must match the list's order, so each element is written with its
            // own class name, not the list's element type.
            Assert.Equal(new[] { "FeatureControlFrame", "CompositeFeatureControlFrame", "SizeTolerance" }, frames.Select(f => (string)f["$type"]));
            // DegreeOfFreedom values are written as names, so Values<string>() yields "X" and "U".
            Assert.Equal(new[] { "X", "U" }, frames[0]["ToleranceDatumPair"]["DatumReferenceCells"][0]["CustomizedDegreeOfFreedoms"].Values<string>());

            var read = JsonConvert.DeserializeObject<SimultaneousEvaluation>(written.ToString());
            // Reading must give back the same class at each position as was written.
            Assert.Equal(evaluation.FeatureControlFrames.Select(f => f.GetType()), read.FeatureControlFrames.Select(f => f.GetType()));
        }

        [Fact]
        public void PlusMinusAngleDimensionReadsItsFeaturePairsField()
        {
            var json = "{ 'Id': 1, 'NominalRadians': 1.57, 'UpperLimitRadians': 0.01, 'LowerLimitRadians': -0.01,"
                + " 'RotationVector': { 'I': 0, 'J': 0, 'K': 1 }, 'FeaturePairs': [ { 'Feature1Id': 10, 'Feature2Id': 11, 'FlipVector2': true } ] }";

            var dimension = JsonConvert.DeserializeObject<PlusMinusAngleDimension>(json);

            Assert.True(dimension.FeaturePairs.Single().FlipVector2);
            // Renaming the key to 'Pairs' must throw, so FeaturePairs is required under exactly
            // that name.
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<PlusMinusAngleDimension>(json.Replace("'FeaturePairs'", "'Pairs'")));
        }
    }
}
