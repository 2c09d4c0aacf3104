/*
 * Top-level answer to a tolerance request: a required pass flag, an error code written by name
 * that reads Success when unset, error text left out when null, and lists of geometric, composite,
 * size and statistical results.
 */
using MSAMS.Models;
using MSAMS.Models.Tolerances;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  public class ToleranceRequestResult
  {
    [JsonRequired]
    public bool FeaturesAreInTolerance { get; set; }

    [JsonConverter(typeof(StringEnumConverter))]
    public GdtErrorCode ErrorCode { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string ErrorString { get; set; }

    /// <summary>
    /// These Tuples pair an int with text and stay null until set; unlike ErrorString, they carry
    /// no null-skipping attribute.
    /// </summary>
    public Tuple<int, string> ErrorDatum { get; set; } = null;
    public Tuple<int, string> ErrorSizeTolerance { get; set; } = null;
    public Tuple<int, string> ErrorFeature { get; set; } = null;


    /// <summary>
    /// Collection of each geometric tolerances in passed request.
    /// Geometric tolerance results can reference the results
    /// (fits and measurements) of other geometric tolerances
    /// to assemble relevant feature results.
    /// </summary>
    public List<GeometricToleranceResult> GeometricToleranceResults { get; set; } = new List<GeometricToleranceResult>();

    public List<CompositeGeometricToleranceResult> CompositeGeometricToleranceResults { get; set; } = new List<CompositeGeometricToleranceResult>();

    public List<SizeToleranceResult> SizeToleranceResults { get; set; } = new List<SizeToleranceResult>();

    public List<StatisticalToleranceResults> StatisticalResults { get; set; } = new List<StatisticalToleranceResults>();

    /// <summary>
    /// Several such pairs can be collected here; the list starts empty, unlike the single tuples
    /// above.
    /// </summary>
    public IList<Tuple<int, string>> ErrorGeometricTolerances { get; set; } = new List<Tuple<int, string>>();
  }
}
