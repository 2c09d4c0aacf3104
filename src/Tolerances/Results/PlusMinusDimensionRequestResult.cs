/*
 * Top-level answer to a plus-minus dimension request: an error code written by name, error text
 * left out when null, and one distance result per dimension.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  /**<!-- cpp class="Met::PlusMinusDimensionRequestResult" -->
   cpp class="Met::PlusMinusDimensionRequestResult" -->**/
  public class PlusMinusDimensionRequestResult
  {
    [JsonConverter(typeof(StringEnumConverter))]
    public PlusMinusDimensionErrorCode ErrorCode { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string ErrorString { get; set; }

    [JsonRequired]
    public List<PlusMinusDimensionDistanceResult> PlusMinusDimensionDistanceResults { get; set; } = new List<PlusMinusDimensionDistanceResult>();

    /// <summary>
    /// Each tuple pairs an int with text and defaults to (0, empty) rather than null; neither is
    /// required.
    /// </summary>
    public (int, string) ErrorFeature { get; set; } = (0, String.Empty);
    public (int, string) ErrorDistanceDimension { get; set; } = (0, String.Empty);
  }
}
