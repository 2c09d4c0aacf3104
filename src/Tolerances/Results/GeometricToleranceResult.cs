using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  /// <summary>
  /// Outcome of one geometric tolerance: its pass flag, its clearance, and the feature and datum
  /// fits behind them.
  /// </summary>
  public class GeometricToleranceResult
  {
    /// <summary>
    /// This is a required key, and JSON without it is rejected on read.
    /// </summary>
    [JsonRequired]
    public bool InTolerance { get; set; }

    /// <summary>
    /// Applies only to axis straightness.
    /// Tells how close the virtual boundary is to the tolerance.
    /// Computed as the sum of the equivalentCircleDiameters of the measuredBoundaries.
    /// </summary>
    [JsonRequired]
    public double Clearance { get; set; }

    // Zero indicates it did not originate in MET
    [JsonRequired]
    public int ToleranceId { get; set; }

    /// <summary>
    /// Contains the actual fits and measurements
    /// </summary>
    [JsonRequired]
    public List<FeatureResult> FeatureResults { get; set; } = new List<FeatureResult>();

    /// <summary>
    /// Contains the results of aggregate fits against each DRF level used in the evaluation of the feature results.
    /// Not every DRF element could be present in the final object if it was not used in the fitting.
    /// Any DRF element that was used, however, should be visible in its associated aggregate fit.
    /// </summary>
    public List<DatumResult> DatumResults { get; set; } = new List<DatumResult>();
  }
}
