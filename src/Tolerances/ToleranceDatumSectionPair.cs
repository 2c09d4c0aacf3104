/*
 * Pairs one required tolerance section with its optional datum reference cells, plus an id and a
 * characteristic id for composite segments; the cell list is null by default.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class ToleranceDatumSectionPair
    {
        [JsonRequired]
        public ToleranceSection ToleranceSection { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IList<DatumReferenceCell> DatumReferenceCells { get; set; }

        public int IdForCompositeSegment { get; set; }
        public string CharacteristicIdForCompositeSegment { get; set; }
    }
}
