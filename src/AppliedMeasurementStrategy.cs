/*
 * Reads an applied measurement strategy from JSON through a read-only converter that fills the
 * scalar properties by exact, case-sensitive property name and then rebuilds the free-form
 * Parameters object. ReadParameters first lets Json.NET turn that object into a string-keyed
 * dictionary. It then tests each array or object value against three array schemas or three object
 * schemas, in a fixed order, to produce Hit, Point3 or Vector3 values, falls back to typed
 * primitive arrays or Guids, and writes the typed values back over the original entries.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using Newtonsoft.Json.Schema;
using MSAMS.Models;

namespace Cruiser.Metrology.Models
{
    /// <summary>
    /// The attribute sends reads of this type through the converter below, which builds the object
    /// itself, so the [JsonRequired] marks are not what rejects missing input there; the
    /// converter's lookups are.
    /// </summary>
    [JsonConverter(typeof(AppliedMeasurementStrategyConverter))]
    public class AppliedMeasurementStrategy
    {
        [JsonRequired]
        public int Id { get; set; }
        public string Name { get; set; }
        [JsonRequired]
        public Guid StrategyId { get; set; }
        [JsonRequired]
        public int FeatureId { get; set; }
        public int? RelativeStrategyId { get; set; }
        public int? SurfaceSetId { get; set; }
        public string SensorType { get; set; }

        /// <summary>
        /// Replaced by the converter's result, so it is null when the JSON has no Parameters
        /// property or holds null there.
        /// </summary>
        [JsonRequired]
        public Dictionary<string, object> Parameters { get; set; } = new Dictionary<string, object>();
    }

    public class AppliedMeasurementStrategyConverter : JsonConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Loads the whole object so properties can be found in any order; Find compares names
            // exactly, so a key spelled "featureId" is not found.
            var jProperties = JObject.Load(reader).Properties().ToList();

            // Id, FeatureId and StrategyId take .Value with no null check, so if one is absent the
            // read throws; the other properties use ?. and a nullable cast, so an absent property
            // or a JSON null gives null.
            return new AppliedMeasurementStrategy()
            {
                FeatureId = (int)jProperties.Find(p => p.Name == "FeatureId").Value,
                SurfaceSetId = (int?)jProperties.FirstOrDefault(p => p.Name == "SurfaceSetId")?.Value,
                Id = (int)jProperties.Find(p => p.Name == "Id").Value,
                StrategyId = (Guid)jProperties.Find(p => p.Name == "StrategyId").Value,
                Name = (string)jProperties.Find(p => p.Name == "Name")?.Value,
                Parameters = ReadParameters(jProperties.Find(p => p.Name == "Parameters")?.Value),
                RelativeStrategyId = (int?)jProperties.FirstOrDefault(p => p.Name == "RelativeStrategyId")?.Value,
                SensorType = (string)jProperties.Find(p => p.Name == "SensorType")?.Value,
            };
        }

        /// <summary>
        /// Returns null for a missing or null Parameters token. Otherwise every key is kept: values that
        /// match a known shape are replaced by typed objects, and the rest stay as the tokens or
        /// primitives Json.NET produced.
        /// </summary>
        static Dictionary<string, object> ReadParameters(JToken parameters)
        {
            if (parameters == null || parameters.Type == JTokenType.Null)
                return null;

            // Any non-null token must be a JSON object; an array or primitive here makes
            // JObject.Load throw.
            var jObject = JObject.Load(parameters.CreateReader());
            // Holds only the entries that get a typed replacement; they are written back after the
            // loop so the dictionary is not changed while it is enumerated.
            var deserializedParameters = new Dictionary<string, object>();

            // Round-tripping through text lets Json.NET pick value types: nested objects and
            // arrays come back as JObject and JArray, integers as long, decimals as double and
            // text as string.
            var newParameterDictionary = JsonConvert.DeserializeObject<Dictionary<string, object>>(jObject.ToString());

            foreach(var param in newParameterDictionary)
            {
                object reserializedObject = null;
                // Only JArray and JObject values get shape checks; primitives go straight to the
                // Guid test below.
                switch (param.Value)
                {
                    case JArray arr:
                        // An array of {Point, Vector} objects becomes Hit[], one of {X, Y, Z}
                        // objects Point3[], one of {I, J, K} objects Vector3[]. The array schemas
                        // set no minimum length and allow null items, so [] and [null] already
                        // match HitsSchema and become Hit arrays.
                        if (arr.IsValid(HitsSchema))
                            reserializedObject = JsonConvert.DeserializeObject<Hit[]>(arr.ToString());
                        else if (arr.IsValid(PointsSchema))
                            reserializedObject = JsonConvert.DeserializeObject<Point3[]>(arr.ToString());
                        else if (arr.IsValid(VectorsSchema))
                            reserializedObject = JsonConvert.DeserializeObject<Vector3[]>(arr.ToString());
                        else if (arr.HasValues)
                        {
                            // The first element decides the element type; numbers are read as
                            // long[] only when every element is an integer, so [1, 2.5] is double[].
                            switch (arr.First.Type)
                            {
                                case JTokenType.Integer when arr.All(t => t.Type == JTokenType.Integer):
                                    reserializedObject = JsonConvert.DeserializeObject<long[]>(arr.ToString());
                                    break;

                                case JTokenType.Integer:
                                case JTokenType.Float:
                                    reserializedObject = JsonConvert.DeserializeObject<double[]>(arr.ToString());
                                    break;

                                // Nested arrays, and objects that match no schema above, stay
                                // as the JArray.
                                case JTokenType.Array:
                                case JTokenType.Object:
                                    break;

                                default:
                                    // Reached for strings, booleans and other scalar first
                                    // elements; only the first element is tested as a Guid.
                                    if (Guid.TryParse(arr.First.Value<string>(), out var _))
                                        reserializedObject = JsonConvert.DeserializeObject<Guid[]>(arr.ToString());
                                    else
                                        reserializedObject = JsonConvert.DeserializeObject<string[]>(arr.ToString());
                                    break;
                            }
                        }
                        break;

                    case JObject obj:
                        // Objects follow the same order with single-item schemas; one that matches
                        // none is kept as its JObject.
                        if (obj.IsValid(HitSchema))
                            reserializedObject = JsonConvert.DeserializeObject<Hit>(obj.ToString());
                        else if (obj.IsValid(PointSchema))
                            reserializedObject = JsonConvert.DeserializeObject<Point3>(obj.ToString());
                        else if (obj.IsValid(VectorSchema))
                            reserializedObject = JsonConvert.DeserializeObject<Vector3>(obj.ToString());
                        break;
                }

                // Last fallback, mainly for plain strings: text that parses as a Guid becomes a
                // Guid, while numbers, booleans, null and unmatched JSON text stay as they are.
                if (reserializedObject == null && Guid.TryParse(param.Value?.ToString(), out var guid))
                    reserializedObject = guid;

                if (reserializedObject != null)
                    deserializedParameters.Add(param.Key, reserializedObject);
            }

            // Only existing keys are overwritten, so the key set matches the input object.
            foreach (var kvp in deserializedParameters)
                newParameterDictionary[kvp.Key] = kvp.Value;

            return newParameterDictionary;
        }

        /// <summary>
        /// With writing off, Json.NET writes this type with its default contract and never calls
        /// WriteJson.
        /// </summary>
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException("Unneccessary because CanWrite is false");
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(AppliedMeasurementStrategy);
        }

        /// <summary>
        /// None of the six schemas forbids extra properties, so an item with X, Y, Z and further
        /// keys still matches; X/Y/Z and I/J/K must be JSON numbers, integer or decimal.
        /// </summary>
        private static readonly JSchema HitsSchema = JSchema.Parse("{'definitions': {'Hit': {'type': [ 'object', 'null' ], 'properties': { 'Point': { '$ref': '#/definitions/Point3' }, 'Vector': { '$ref': '#/definitions/Vector3' } }, 'required': [ 'Point', 'Vector' ] }, 'Point3': { 'type': [ 'object', 'null' ], 'properties': { 'X': { 'type': 'number' }, 'Y': { 'type': 'number' }, 'Z': { 'type': 'number' } }, 'required': [ 'X', 'Y', 'Z' ] }, 'Vector3': { 'type': [ 'object', 'null' ], 'properties': { 'I': { 'type': 'number' }, 'J': { 'type': 'number' }, 'K': { 'type': 'number' } }, 'required': [ 'I', 'J', 'K' ] } }, 'type': 'array', 'items': { '$ref': '#/definitions/Hit' } }");
        private static readonly JSchema PointsSchema = JSchema.Parse("{ 'type': 'array', 'items': { 'type': [ 'object', 'null' ], 'properties': { 'X': { 'type': 'number' }, 'Y': { 'type': 'number' }, 'Z': { 'type': 'number' } }, 'required': [ 'X', 'Y', 'Z' ] } }");
        private static readonly JSchema VectorsSchema = JSchema.Parse("{ 'type': 'array', 'items': { 'type': [ 'object', 'null' ], 'properties': { 'I': { 'type': 'number' }, 'J': { 'type': 'number' }, 'K': { 'type': 'number' } }, 'required': [ 'I', 'J', 'K' ] } }");
        private static readonly JSchema HitSchema = JSchema.Parse("{ 'definitions': { 'Point3': { 'type': [ 'object', 'null' ], 'properties': { 'X': { 'type': 'number' }, 'Y': { 'type': 'number' }, 'Z': { 'type': 'number' } }, 'required': [ 'X', 'Y', 'Z' ] }, 'Vector3': { 'type': [ 'object', 'null' ], 'properties': { 'I': { 'type': 'number' }, 'J': { 'type': 'number' }, 'K': { 'type': 'number' } }, 'required': [ 'I', 'J', 'K' ] } }, 'type': 'object', 'properties': { 'Point': { '$ref': '#/definitions/Point3' }, 'Vector': { '$ref': '#/definitions/Vector3' } }, 'required': [ 'Point', 'Vector' ] }");
        private static readonly JSchema PointSchema = JSchema.Parse("{ 'type': 'object', 'properties': { 'X': { 'type': 'number' }, 'Y': { 'type': 'number' }, 'Z': { 'type': 'number' } }, 'required': [ 'X', 'Y', 'Z' ] }");
        private static readonly JSchema VectorSchema = JSchema.Parse("{ 'type': 'object', 'properties': { 'I': { 'type': 'number' }, 'J': { 'type': 'number' }, 'K': { 'type': 'number' } }, 'required': [ 'I', 'J', 'K' ] }");
    }
}
