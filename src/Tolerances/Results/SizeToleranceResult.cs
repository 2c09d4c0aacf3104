/*
 * Size check for one feature: pass flag, measured size, extreme local sizes and feature id are
 * required, while limits and local sizes are optional.
 */
using Cruiser.Metrology.Models.Tolerances;
using MSAMS.Models.Features.Dimensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  /**<!-- cpp class="Met::SizeToleranceResult" -->
   cpp class="Met::SizeToleranceResult" -->**/
  public class SizeToleranceResult
  {
    [JsonRequired]
    public bool InTolerance { get; set; }

    [JsonRequired]
    public double MeasuredSize { get; set; }

    [JsonRequired]
    public double MaxLocalSize { get; set; }

    [JsonRequired]
    public double MinLocalSize { get; set; }

    public double UpperLimit { get; set; }
    public double LowerLimit { get; set; }

    [JsonRequired]
    public int FeatureId { get; set; }

    /// <summary>
    /// Starts empty, so it is written as an empty array when no local sizes are added.
    /// </summary>
    public List<double> LocalSizes { get; set; } = new List<double>();
  }
}
