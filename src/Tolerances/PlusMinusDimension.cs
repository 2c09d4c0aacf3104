/*
 * A linear plus-minus dimension over pairs of datum and considered feature ids, with nominal
 * value, limits, distance type and an optional reference vector.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using MSAMS.Models;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class DatumFeaturePair
    {
        public int Id { get; set; }
        public int DatumFeatureId { get; set; }
        public int ConsideredFeatureId { get; set; }
    }

    public class PlusMinusDimension
    {
        /// <summary>
        /// A required public field with no initializer, so it is null on an instance built in code
        /// until it is set.
        /// </summary>
        [JsonRequired]
        public IList<DatumFeaturePair> DatumFeaturePairs;

        [JsonRequired]
        public int Id { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CharacteristicId { get; set; }

        public bool? Disabled { get; set; }

        [JsonRequired]
        public double Nominal { get; set; }

        [JsonRequired]
        public double UpperLimit { get; set; }

        [JsonRequired]
        public double LowerLimit { get; set; }

        [JsonRequired]
        public DistanceType DistanceType { get; set; }

        public Vector3 ReferenceVector { get; set; }
    }
}
