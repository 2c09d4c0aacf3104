/*
 * Outcome of a feature alignment: Status starts at Failure until set, Transform is a required
 * public field, and ErrorString is left out of JSON when null.
 */
using Cruiser.Extensions.Swagger.Attributes;
using MSAMS;
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Alignments
{
  public class FeatureAlignmentResult
  {
    [JsonRequired]
    public ErrorStatus Status { get; set; } = ErrorStatus.Failure;

    [JsonRequired]
    public Transform3 Transform;

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string ErrorString { get; set; }
  }
}
