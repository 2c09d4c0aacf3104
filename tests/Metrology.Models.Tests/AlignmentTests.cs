/*
 * Checks that alignments read from JSON come back as the class that their "$type" names and are
 * written with that name as their first key. It also checks that a bad alignment throws a
 * JsonSerializationException whose message names the problem: an unknown or unrelated class, a
 * missing "$type", or a missing member.
 */
using System.Linq;
using Cruiser.Metrology.Models.Alignments;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Cruiser.Metrology.Models.Tests
{
    public class AlignmentTests
    {
        [Fact]
        public void EachAlignmentKindComesBackAsItsClassAndIsWrittenWithItsType()
        {
            var metDoc = Example.MetDoc;
            // The initial alignment is put first, so indices 0 to 3 line up with the order of the
            // example file's alignments asserted below.
            var alignments = metDoc.RefinedAlignments.Prepend(metDoc.InitialAlignment).ToList();

            Assert.IsType<StaticAlignment>(alignments[0]);
            Assert.Equal(new[] { 10, 11 }, Assert.IsType<FeatureAlignment>(alignments[1]).FeatureIds);
            Assert.Equal(1, Assert.IsType<ManualAlignment>(alignments[2]).Hits.Single().Vector.K);
            Assert.Equal("store-4", Assert.IsType<RecallAlignment>(alignments[3]).StorageId);

            foreach (var alignment in alignments)
            {
                // WriteJson adds "$type" with AddFirst, so the test requires it to be the very
                // first property, not just present.
                var first = JObject.Parse(JsonConvert.SerializeObject(alignment)).Properties().First();
                Assert.Equal("$type", first.Name);
                Assert.Equal(alignment.GetType().Name, (string)first.Value);
            }
        }

        /// <summary>
        /// The cases are a name that resolves to no alignment class, a class that exists but is not
        /// an alignment, no "$type" at all, and a RecallAlignment without its StorageId; each
        /// message must contain the second argument.
        /// </summary>
        [Theory]
        [InlineData("{ '$type': 'TiltedAlignment', 'Id': 1, 'StorageId': 's' }", "TiltedAlignment")]
        [InlineData("{ '$type': 'SizeTolerance', 'Id': 1 }", "SizeTolerance")]
        [InlineData("{ 'Id': 1, 'StorageId': 's' }", "$type")]
        [InlineData("{ '$type': 'RecallAlignment', 'Id': 1 }", "StorageId")]
        public void AlignmentThatCannotBeResolvedOrFilledIsRejected(string alignment, string named)
        {
            // PmiShapeData is supplied because a MetrologyDocument without it is rejected, which
            // would hide the alignment error under test.
            var json = "{ 'InitialAlignment': " + alignment + ", 'PmiShapeData': { 'Features': [], 'SurfaceSets': [] } }";

            var error = Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<MetrologyDocument>(json));
            Assert.Contains(named, error.Message);
        }

        [Fact]
        public void NullAlignmentStaysNull()
        {
            // ReadJson returns null on a null token before it looks for "$type", so no error is
            // raised.
            var json = "{ 'InitialAlignment': null, 'PmiShapeData': { 'Features': [], 'SurfaceSets': [] } }";

            Assert.Null(JsonConvert.DeserializeObject<MetrologyDocument>(json).InitialAlignment);
        }
    }
}
