using MSAMS.Models;
using MSAMS.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  /// <summary>
  /// Result for one considered feature. It holds its own InTolerance and a per-member breakdown in
  /// SubFeatureResults.
  /// </summary>
  public class FeatureResult
  {
    //! \note Constructed independently of super feature.
    [JsonRequired]
    public bool InTolerance { get; set; }

    /// <summary>
    /// The measured value returned by the fit.
    /// For aggregate fits, this is the maximum of each virtual boundaries' equivalent circle diameters
    /// This is redundant in MMC cases
    /// </summary>
    [JsonRequired]
    public double MeasuredValue { get; set; }

    /// <summary>
    /// Only for composite GD&T
    /// </summary>
    public double EffectiveToleranceIncludingBonus { get; set; }

    /// <summary>
    /// Null values are left out of the JSON, so readers must accept this key being absent.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Transform3 MeasuredToNominalTransform { get; set; }

    /// <summary>
    /// The final feature used to create this result
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Feature ResolvedFeature { get; set; } = null;

    /// <summary>
    /// Only valid if FitType == SurfaceOfLimitedExtent
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public MathType FeatureMathType { get; set; } = MathType.Default;

    /// <summary>
    /// Only meaningful when DRF has 3 or more faces or lines
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public MathType DrfMinimizationMathType { get; set; } = MathType.Default;

    /// <summary>
    /// The initializer gives 0, but [JsonRequired] still makes the key mandatory when reading.
    /// </summary>
    [JsonRequired]
    public int FeatureId { get; set; } = 0;

    /// <summary>
    /// As with FeatureId, the key must be present in JSON even though the default is 0.
    /// </summary>
    [JsonRequired]
    public int ToleranceId { get; set; } = 0;

    /// <summary>
    /// This is optional in JSON, and an absent value reads as 0.
    /// </summary>
    public int StatisticsId { get; set; }

    /// <summary>
    /// Starts empty, so a feature with no members serializes as [] rather than null.
    /// </summary>
    public List<FeatureElementResult> SubFeatureResults { get; set; } = new List<FeatureElementResult>();
  }
}
