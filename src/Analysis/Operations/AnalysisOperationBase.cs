/*
 * Abstract root of analysis operations, constructible only by subclasses: a required Guid Id
 * field, Guid.Empty until set, and a Name that defaults to empty.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Cruiser.Metrology.Models.Analysis.Operations
{
  [JsonConverter(typeof(PolymorphicJsonConverter<AnalysisOperationBase>))]
  public abstract class AnalysisOperationBase
  {
    [JsonRequired, JsonProperty]
    public Guid Id;

    [JsonProperty]
    public string Name = "";

    protected AnalysisOperationBase()
    {
    }
  }
}
