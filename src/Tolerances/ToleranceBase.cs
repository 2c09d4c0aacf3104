/*
 * Shared base for the tolerance types: a required id, an optional characteristic id and disabled
 * flag omitted from output when null, and the required toleranced feature ids. Being abstract, it
 * can only be read through its attached converter.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public abstract class ToleranceBase
    {
        [JsonRequired]
        public int Id { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CharacteristicId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Disabled { get; set; }

        [JsonRequired]
        public IList<int> TolerancedFeatureIds { get; set; } = new List<int>();

    }
}
