// Stand-in for Newtonsoft.Json.Schema, which is AGPL or paid and not used here: the two calls
// that AppliedMeasurementStrategy.cs makes, handed on to NJsonSchema.
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json.Schema
{
    public class JSchema
    {
        internal NJsonSchema.JsonSchema Schema { get; private set; }

        public static JSchema Parse(string json)
        {
            return new JSchema { Schema = NJsonSchema.JsonSchema.FromJsonAsync(json).GetAwaiter().GetResult() };
        }
    }

    public static class JSchemaExtensions
    {
        /// <summary>
        /// True when the token breaks none of the schema's rules.
        /// </summary>
        public static bool IsValid(this JToken token, JSchema schema)
        {
            return schema.Schema.Validate(token).Count == 0;
        }
    }
}
