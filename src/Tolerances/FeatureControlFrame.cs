/*
 * The single-segment counterpart of CompositeFeatureControlFrame: a symbol, one required
 * tolerance-datum pair, an optional supplemental plane vector and a flag, read through the same
 * ToleranceBase converter.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public class FeatureControlFrame : ToleranceBase
    {
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public ToleranceSymbol Symbol { get; set; }

        [JsonRequired]
        public ToleranceDatumSectionPair ToleranceDatumPair { get; set; }

        public Vector3 SupplementalPlaneVector { get; set; }

        public bool SeparateSimultaneousRequirement { get; set; }
    }
}
