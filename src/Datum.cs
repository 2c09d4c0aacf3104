/*
 * A named datum made of the features listed in FeatureIds; Id and FeatureIds must be present when
 * read.
 */
using System.Collections.Generic;
using MSAMS.Models.Features;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models
{
    public class Datum
    {
        [JsonRequired]
        public int Id { get; set; }
        public string Name { get; set; }
        [JsonRequired]
        public IList<int> FeatureIds { get; set; } = new List<int>();
    }
}
