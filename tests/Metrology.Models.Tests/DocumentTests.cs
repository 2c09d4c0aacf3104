/*
 * Checks the top-level documents. An AnalysisDocument's operations must resolve to their class and
 * survive a write, read and write again unchanged. A MetrologyDocument's shape data, maps and
 * validation errors must read from the example, and a missing required key must fail with a
 * message that names it.
 */
using System.Linq;
using Cruiser.Metrology.Models.Analysis;
using Cruiser.Metrology.Models.Analysis.Operations;
using Cruiser.Metrology.Models.Tolerances.Results;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Cruiser.Metrology.Models.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void AnalysisDocumentResolvesItsOperationsAndWritesThemBack()
        {
            var document = Example.Read();

            var operation = Assert.IsType<CalculationOperation>(Assert.Single(document.Operations));
            Assert.Equal("a - b", operation.CalculationId);
            Assert.Equal(new[] { 1, 2 }, operation.NodeIds);

            var written = JsonConvert.SerializeObject(document);
            Assert.Equal("CalculationOperation", (string)JObject.Parse(written)["Operations"][0]["$type"]);
            // Comparing the second write with the first shows that reading restores every written
            // member with its class; a lost or re-typed member would change the text.
            Assert.Equal(written, JsonConvert.SerializeObject(JsonConvert.DeserializeObject<AnalysisDocument>(written)));
        }

        [Fact]
        public void OperationThatLacksARequiredKeyIsRejected()
        {
            // MetDoc carries PmiShapeData, which the last test shows is required, so the
            // operation's missing CalculationId is what the error must name.
            var json = "{ 'MetDoc': { 'PmiShapeData': { 'Features': [], 'SurfaceSets': [] } },"
                + " 'Operations': [ { '$type': 'CalculationOperation', 'Id': '9e8d7c6b-5a4f-4e3d-2c1b-0a9f8e7d6c5b', 'NodeIds': [] } ] }";

            var error = Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<AnalysisDocument>(json));
            Assert.Contains("CalculationId", error.Message);
        }

        [Fact]
        public void MetrologyDocumentReadsShapeDataMapsAndValidationErrors()
        {
            var metDoc = Example.MetDoc;

            Assert.Equal(new[] { "face-2", "face-3" }, metDoc.PmiShapeData.SurfaceSets[1].CadPaths);
            // The feature is found by its Id rather than by its position in the list.
            Assert.Equal(new[] { 2 }, metDoc.PmiShapeData.Features.Single(f => f.Id == 11).SurfaceSetIds);
            // Both maps are keyed by element Id; 11 is the feature Id used throughout the example.
            Assert.Equal(new[] { 300 }, metDoc.ElementIdToStrategyIdsMap[11]);
            Assert.Equal("print-11", metDoc.ElementIdToPrintDataIdMap[11]);
            Assert.Equal(GdtErrorCode.TwoSizeTolerancesOnAsingleFeature, metDoc.PmiValidationErrors[102].ErrorCode);
        }

        [Fact]
        public void MetrologyDocumentWithoutPmiShapeDataIsRejected()
        {
            // The JSON has Datums but no PmiShapeData, and the error is expected to name the
            // missing key.
            var error = Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<MetrologyDocument>("{ 'Datums': [] }"));
            Assert.Contains("PmiShapeData", error.Message);
        }
    }
}
