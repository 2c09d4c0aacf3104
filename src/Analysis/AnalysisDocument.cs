using Cruiser.Extensions.Swagger.Attributes;
using Cruiser.Metrology.Models.Analysis.Operations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Analysis
{
  /// <summary>
  /// Analysis: a metrology document plus an ordered list of operations.
  /// </summary>
  public class AnalysisDocument
  {
    // An analysis can contain its metrology document.Else, or in addition, it can contain pieces of these for each product
    [JsonRequired, JsonProperty]
    public MetrologyDocument MetDoc { get; set; }

    /// <summary>
    /// Not required, so an absent value reads as Guid.Empty.
    /// </summary>
    [JsonProperty]
    public Guid PrcId { get; set; }  // Guid.Empty.ToString()
    [JsonProperty]
    public Guid PrcRev { get; set; } // Guid.Empty.ToString()

    /// <summary>
    /// Required, and each element is resolved through AnalysisOperationBase's polymorphic
    /// converter.
    /// </summary>
    [JsonRequired, JsonProperty]
    public List<AnalysisOperationBase> Operations { get; set; } = new List<AnalysisOperationBase>();
  }
}
