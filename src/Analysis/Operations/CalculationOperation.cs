using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Linq;

namespace Cruiser.Metrology.Models.Analysis.Operations
{
  /// <summary>
  /// The converter attribute is repeated here, as on every AnalysisOperationBase subclass.
  /// </summary>
  [JsonConverter(typeof(PolymorphicJsonConverter<AnalysisOperationBase>))]
  public class CalculationOperation : AnalysisOperationBase
  {
    /// <summary>
    /// Calculations which do not use a nominal reference buffer are to have member items in NodeIds.
    /// Calculations which use a nominal reference buffer are to have ReferenceNodeIds included.
    /// Value in the calculation MUST be a formula, even if just a number: the engine always resolves calculations as formulas. 
    /// </summary>
    [JsonRequired, JsonProperty]
    public string CalculationId;

    /// <summary>
    /// The target node ids indicate the buffers affected by the calculation, by node id.
    /// The length of this array must be the same length as the length of the buffer produced by the calculation.
    /// Buffer ids touched by the calculation cannot appear in the inputs.
    /// Buffer ids will be allocated are returned as part of the deployment.
    /// Empty list means that the output of the calculation will NOT be saved.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public List<int> ReferenceNodeIds;

    /// <summary>
    /// This is a list of bucket ids (At this time) for bucketed sources
    /// referenced by bucketed processes.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string[] BucketIds;

    /// <summary>
    /// Comes from the persistent buffer record id string
    /// written to the analysis document.
    /// Inputs buffers to the calculation, by node id.
    /// The length of this variable must be greater than 0
    /// </summary>
    [JsonRequired, JsonProperty]
    public List<int> NodeIds = new List<int>();
  }
}
