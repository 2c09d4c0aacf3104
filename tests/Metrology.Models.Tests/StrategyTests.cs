/*
 * Checks that each strategy parameter is read into a typed value chosen by its JSON shape. The
 * shapes covered are hits, points and vectors and arrays of them; arrays of whole numbers,
 * decimals, GUIDs and strings; a single GUID; a nested array; and a plain number. It also checks
 * that null parameters stay null.
 */
using System;
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Cruiser.Metrology.Models.Tests
{
    public class StrategyTests
    {
        [Fact]
        public void EachParameterShapeComesBackTyped()
        {
            var parameters = Example.MetDoc.Strategies[0].Parameters;

            Assert.Equal(3, Assert.IsType<Hit>(parameters["Start"]).Point.Z);
            Assert.Equal(2, Assert.IsType<Point3>(parameters["Centre"]).Y);
            Assert.Equal(1, Assert.IsType<Vector3>(parameters["Approach"]).I);
            Assert.Single(Assert.IsType<Hit[]>(parameters["Path"]));
            Assert.Equal(5, Assert.IsType<Point3[]>(parameters["Corners"])[1].X);
            Assert.Single(Assert.IsType<Vector3[]>(parameters["Directions"]));
            // Whole numbers read as long; the next two arrays read as double, so a mix of 1 and
            // 2.5 comes back as doubles.
            Assert.Equal(new long[] { 4, 8 }, parameters["Counts"]);
            Assert.Equal(new[] { 0.5, 1.5 }, parameters["Offsets"]);
            Assert.Equal(new[] { 1, 2.5 }, parameters["Steps"]);
            Assert.Equal(new[] { Guid.Parse("0b2e4c6a-8d1f-4a3b-9c5d-7e6f8a9b0c1d") }, parameters["Surfaces"]);
            Assert.Equal(new[] { "near", "far" }, parameters["Labels"]);
            Assert.Equal(Guid.Parse("1a2b3c4d-5e6f-4a7b-8c9d-0e1f2a3b4c5d"), parameters["Program"]);
            // An array of arrays matches none of the typed shapes and is kept as a JArray.
            Assert.Equal(JArray.Parse("[[1, 2], [3, 4]]"), parameters["Grid"]);
            Assert.Equal(12.5, parameters["Speed"]);
        }

        /// <summary>
        /// An empty array reads as Hit[], objects matching no shape stay a JArray, booleans read as
        /// string[], and a lone string stays a string.
        /// </summary>
        [Theory]
        [InlineData("[]", typeof(Hit[]))]
        [InlineData("[{ 'A': 1 }]", typeof(JArray))]
        [InlineData("[true, false]", typeof(string[]))]
        [InlineData("'plain'", typeof(string))]
        public void ValuesOfNoOtherShapeFollowTheConverterRules(string value, Type expected)
        {
            var json = "{ 'Id': 1, 'StrategyId': '6f1c2d3e-4b5a-4c7d-8e9f-0a1b2c3d4e5f', 'FeatureId': 2, 'Parameters': { 'P': " + value + " } }";

            Assert.IsType(expected, JsonConvert.DeserializeObject<AppliedMeasurementStrategy>(json).Parameters["P"]);
        }

        [Fact]
        public void NullParametersReadBackAsNull()
        {
            var json = "{ 'Id': 1, 'StrategyId': '6f1c2d3e-4b5a-4c7d-8e9f-0a1b2c3d4e5f', 'FeatureId': 2, 'Parameters': null }";

            // A null Parameters object stays null rather than becoming an empty dictionary.
            Assert.Null(JsonConvert.DeserializeObject<AppliedMeasurementStrategy>(json).Parameters);
        }
    }
}
