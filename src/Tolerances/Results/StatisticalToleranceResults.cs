/*
 * Zone data under an Id that defaults to 0: points, deviation vectors and scalar deviations, each
 * null by default and left out of the JSON while null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MSAMS.Models;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  public class StatisticalToleranceResults
  {
    public int Id { get; set; } = 0;
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Point3[] ZonePoints { get; set; } = null;
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Vector3[] ZoneDeviationVectors { get; set; } = null;
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public double[] ZoneDeviations { get; set; } = null;
  }
}
