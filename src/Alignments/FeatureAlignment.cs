/*
 * Alignment built from a list of feature ids and stored data named by StorageId; both are
 * JsonRequired, so StorageId, which starts null, must be set before writing.
 */
using Cruiser.Extensions.Swagger.Attributes;
using MSAMS;
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Alignments
{
  [JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
  public class FeatureAlignment : AlignmentBase, IStoredAlignment
  {
    [JsonRequired]
    public string StorageId { get; set; } = null;

    [JsonRequired]
    public List<int> FeatureIds { get; set; } = new List<int>();
  }
}
