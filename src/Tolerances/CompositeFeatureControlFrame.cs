/*
 * A composite feature control frame: a symbol written as its enum name, a required list of
 * tolerance-datum segments, an optional supplemental plane vector and a simultaneity flag, read
 * through the ToleranceBase converter.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public class CompositeFeatureControlFrame : ToleranceBase
    {
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public ToleranceSymbol Symbol { get; set; }

        [JsonRequired]
        public IList<ToleranceDatumSectionPair> ToleranceDatumPairs { get; set; } = new List<ToleranceDatumSectionPair>();

        public Vector3 SupplementalPlaneVector { get; set; }

        public bool SeparateSimultaneousRequirement { get; set; }
    }
}
