/*
 * Round-trips the result types through JSON. Enums must be written as their names rather than as
 * numbers. Tuples and value tuples must keep their items. A result without a required key must be
 * rejected with that key named.
 */
using System;
using System.Collections.Generic;
using Cruiser.Metrology.Models.Alignments;
using Cruiser.Metrology.Models.Tolerances.Results;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Cruiser.Metrology.Models.Tests
{
    public class ResultTests
    {
        [Fact]
        public void ToleranceRequestResultIsWrittenWithEnumNamesAndReadBack()
        {
            // Every list of the result gets one entry, so the round trip covers each nested result
            // type. The lists are filled by collection initializers, which call Add and so need
            // each list to exist already on a new instance.
            var result = new ToleranceRequestResult
            {
                ErrorCode = GdtErrorCode.InvalidMathType,
                ErrorFeature = Tuple.Create(11, "Bore"),
                GeometricToleranceResults = { new GeometricToleranceResult { ToleranceId = 100, FeatureResults = { new FeatureResult { FeatureMathType = MathType.MinMax } } } },
                CompositeGeometricToleranceResults = { new CompositeGeometricToleranceResult { ToleranceId = 101 } },
                SizeToleranceResults = { new SizeToleranceResult { FeatureId = 11, LocalSizes = { 9.98 } } },
                StatisticalResults = { new StatisticalToleranceResults { ZoneDeviations = new[] { 0.01 } } },
                ErrorGeometricTolerances = { Tuple.Create(102, "Size") },
            };

            var written = JsonConvert.SerializeObject(result);
            var json = JObject.Parse(written);
            // ErrorCode, a nested FeatureMathType and a tuple item are read from the raw JSON as
            // strings, which shows that the enums are written by name.
            Assert.Equal("InvalidMathType", (string)json["ErrorCode"]);
            Assert.Equal("MinMax", (string)json["GeometricToleranceResults"][0]["FeatureResults"][0]["FeatureMathType"]);
            // Newtonsoft.Json writes a System.Tuple as an object with Item1 and Item2 keys.
            Assert.Equal("Bore", (string)json["ErrorFeature"]["Item2"]);

            var read = JsonConvert.DeserializeObject<ToleranceRequestResult>(written);
            // Reading must turn the enum names back into values, including inside nested lists.
            Assert.Equal(MathType.MinMax, read.GeometricToleranceResults[0].FeatureResults[0].FeatureMathType);
            Assert.Equal(Tuple.Create(102, "Size"), read.ErrorGeometricTolerances[0]);
            // Writing the read result again must give the same text, so no member is lost or
            // changed on reading.
            Assert.Equal(written, JsonConvert.SerializeObject(read));
        }

        [Fact]
        public void PlusMinusDimensionRequestResultIsWrittenWithEnumNamesAndReadBack()
        {
            var result = new PlusMinusDimensionRequestResult
            {
                ErrorCode = PlusMinusDimensionErrorCode.DistanceTolerancesRequireTwoFeatures,
                ErrorFeature = (11, "Bore"),
                PlusMinusDimensionDistanceResults = { new PlusMinusDimensionDistanceResult { MeasuredValues = { 25.01 } } },
            };

            var written = JsonConvert.SerializeObject(result);
            Assert.Equal("DistanceTolerancesRequireTwoFeatures", (string)JObject.Parse(written)["ErrorCode"]);

            var read = JsonConvert.DeserializeObject<PlusMinusDimensionRequestResult>(written);
            Assert.Equal(PlusMinusDimensionErrorCode.DistanceTolerancesRequireTwoFeatures, read.ErrorCode);
            Assert.Equal((11, "Bore"), read.ErrorFeature);
            Assert.Equal(new List<double> { 25.01 }, read.PlusMinusDimensionDistanceResults[0].MeasuredValues);
        }

        [Fact]
        public void FeatureAlignmentResultIsReadBack()
        {
            // Transform3 has no members, so after reading only its presence can be checked.
            var written = JsonConvert.SerializeObject(new FeatureAlignmentResult { Status = ErrorStatus.Success, Transform = new MSAMS.Models.Transform3() });

            var read = JsonConvert.DeserializeObject<FeatureAlignmentResult>(written);
            Assert.Equal(ErrorStatus.Success, read.Status);
            Assert.NotNull(read.Transform);
        }

        /// <summary>
        /// Each JSON object holds a valid key but lacks the key named in the third argument, so the
        /// error must come from that missing key.
        /// </summary>
        [Theory]
        [InlineData(typeof(ToleranceRequestResult), "{ 'ErrorCode': 'Success' }", "FeaturesAreInTolerance")]
        [InlineData(typeof(FeatureAlignmentResult), "{ 'Status': 0 }", "Transform")]
        public void ResultThatLacksARequiredKeyIsRejected(Type type, string json, string named)
        {
            var error = Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject(json, type));
            Assert.Contains(named, error.Message);
        }
    }
}
