/*
 * Per-feature detail of a plus-minus distance check: pass flag, measured range and values against
 * the nominal and the upper and lower limits, the considered and datum feature ids, the datum
 * Feature itself and the considered feature's measured points. Every member is required, so
 * DatumFeature must be non-null before writing.
 */
using MSAMS.Models;
using MSAMS.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  /**<!-- cpp class="Met::PlusMinusDimensionFeatureDistanceResult" -->
   cpp class="Met::PlusMinusDimensionFeatureDistanceResult" -->**/
  public class PlusMinusDimensionFeatureDistanceResult
  {
    [JsonRequired]
    public bool InTolerance { get; set; }

    [JsonRequired]
    public double MinMeasuredValue { get; set; }

    [JsonRequired]
    public double MaxMeasuredValue { get; set; }

    [JsonRequired]
    public double Nominal { get; set; }

    [JsonRequired]
    public double UpperLimit { get; set; }

    [JsonRequired]
    public double LowerLimit { get; set; }

    [JsonRequired]
    public int ConsideredFeatureId { get; set; }

    [JsonRequired]
    public int DatumFeatureId { get; set; }

    [JsonRequired]
    public Feature DatumFeature { get; set; }

    [JsonRequired]
    public List<double> MeasuredValues { get; set; } = new List<double>();

    [JsonRequired]
    public List<Vector3> ConsideredFeatureMeasuredPoints { get; set; } = new List<Vector3>();
  }
}
