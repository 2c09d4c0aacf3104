using MSAMS.Models;
using MSAMS.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Linq;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
  /// <summary>
  /// Result for one member of a feature's fit, held in FeatureResult.SubFeatureResults.
  /// Deserialization fails when any [JsonRequired] member is absent from the JSON.
  /// </summary>
  public class FeatureElementResult
  {
    /// <summary>
    /// [JsonRequired] is checked only on deserialization, so a reader rejects JSON that omits this
    /// flag.
    /// </summary>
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
    /// The feature computed by the fit for this member
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Feature ElementFeature { get; set; }

    /// <summary>
    /// Only computed for certain tolerance types (position, profile, etc),
    /// this is the center of the tolerance zone of the element feature
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Feature ToleranceMidZone { get; set; }

    /// <summary>
    /// Only computed for certain tolerance types (position, perp),
    /// this is the manifold of the element feature
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Feature ElementFeatureContainingManifold { get; set; }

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
    /// Zero indicates that this came from a pmi.  Nonzero indicates that this came from a custom fit
    /// </summary>
    [JsonRequired]
    public int FeatureId { get; set; } = 0;

    /// <summary>
    /// Zero indicates that this came from a pmi.  Nonzero indicates that a custom size tolerance came from a feature.
    /// </summary>
    [JsonRequired]
    public int ToleranceId { get; set; } = 0;

    /// <summary>
    /// This is not [JsonRequired], so an absent value deserializes as 0.
    /// </summary>
    public int StatisticsId { get; set; }
  }
}
