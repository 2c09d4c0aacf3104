/*
 * Result for one feature within a datum: the simulator feature, omitted when null, its math type
 * as an enum name, the required feature and datum ids, and a statistics id.
 */
using MSAMS.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class DatumFeatureResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Feature DatumFeatureSimulator { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public MathType FeatureMathType { get; set; }

        [JsonRequired]
        public int FeatureId { get; set; }

        [JsonRequired]
        public int DatumId { get; set; }
        public int StatisticsId { get; set; }
    }
}
