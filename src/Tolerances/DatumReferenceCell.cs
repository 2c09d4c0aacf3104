/*
 * One datum reference cell: the datum ids it combines, an optional material modifier, an optional
 * specified boundary, an optional list of degrees of freedom, and two required flags. Optional
 * members are left out of JSON output when null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class DatumReferenceCell
    {
        [JsonRequired]
        public List<int> DatumIds { get; set; } = new List<int>();

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MaterialModifier? Modifier { get; set; }

        [JsonRequired]
        public bool HasTranslationModifier { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SpecifiedBoundary { get; set; }

        /// <summary>
        /// ItemConverterType applies the string enum converter to each list element, so the list is
        /// written as an array of names.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<DegreeOfFreedom> CustomizedDegreeOfFreedoms { get; set; }

        [JsonRequired]
        public bool DatumAtBasicLocation { get; set; }
    }
}
