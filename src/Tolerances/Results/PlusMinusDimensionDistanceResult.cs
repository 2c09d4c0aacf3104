/*
 * Result of one plus-minus distance dimension: a pass flag, the smallest and largest measured
 * values, all measured values, and one breakdown per considered feature. Every member is required,
 * so the lists start empty rather than null.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  /**<!-- cpp class="Met::PlusMinusDimensionDistanceResult" -->
   cpp class="Met::PlusMinusDimensionDistanceResult" -->**/
    public class PlusMinusDimensionDistanceResult
    {
        [JsonRequired]
        public bool InTolerance { get; set; }

        [JsonRequired]
        public double MinMeasuredValue { get; set; }

        [JsonRequired]
        public double MaxMeasuredValue { get; set; }

        [JsonRequired]
        public List<double> MeasuredValues { get; set; } = new List<double>();

        /// <summary>
        /// A public field rather than a property, yet serialized like the others.
        /// </summary>
        [JsonRequired]
        public List<PlusMinusDimensionFeatureDistanceResult> FeatureDistanceResults = new List<PlusMinusDimensionFeatureDistanceResult>();
    }
}
