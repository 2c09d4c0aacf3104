/*
 * An angular plus-minus dimension in radians: nominal value, upper and lower limits, a rotation
 * vector, and the feature pairs it spans. FeaturePairs is a public field, which Json.NET reads and
 * writes like a property.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class PlusMinusAngleDimension
    {
        [JsonRequired]
        public int Id { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CharacteristicId { get; set; }

        public bool? Disabled { get; set; }

        [JsonRequired]
        public double NominalRadians { get; set; }

        [JsonRequired]
        public double UpperLimitRadians { get; set; }

        [JsonRequired]
        public double LowerLimitRadians { get; set; }

        [JsonRequired]
        public Vector3 RotationVector { get; set; }

        [JsonRequired]
        public IList<FeaturePair> FeaturePairs = new List<FeaturePair>();
    }
}
