/*
 * Validation outcome for one named PMI item, holding a geometric and a plus-minus error code, both
 * written by name and both Success when unset, plus error text left out when null.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  /**<!-- cpp class="Met::PmiValidationResult" -->
   cpp class="Met::PmiValidationResult" -->**/
  public class PmiValidationResult
  {
    [JsonRequired]
    public string PmiName { get; set; }

    [JsonConverter(typeof(StringEnumConverter))]
    public GdtErrorCode ErrorCode { get; set; }

    [JsonConverter(typeof(StringEnumConverter))]
    public PlusMinusDimensionErrorCode PlusMinusErrorCode { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string ErrorString { get; set; }
  }
}
