/*
 * Stored alignment defined by a list of Hit entries; StorageId and Hits are both required, and
 * StorageId starts null, so it must be assigned before writing.
 */
using Cruiser.Extensions.Swagger.Attributes;
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Alignments
{
  [JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
  public class ManualAlignment : AlignmentBase, IStoredAlignment
  {
    [JsonRequired]
    public string StorageId { get; set; } = null;

    [JsonRequired]
    public List<Hit> Hits { get; set; } = new List<Hit>();
  }
}
