/*
 * Collects the feature results for one datum id; the list starts empty and may be absent when
 * read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class DatumResult
    {
        [JsonRequired]
        public int DatumId { get; set; }
        public List<DatumFeatureResult> DatumFeatureResults { get; set; } = new List<DatumFeatureResult>();
    }
}
