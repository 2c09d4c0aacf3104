/*
 * Stored alignment holding only a required StorageId, which starts null until assigned.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Alignments
{
  [JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
  public class RecallAlignment : AlignmentBase, IStoredAlignment
  {
    [JsonRequired]
    public string StorageId { get; set; } = null;
  }
}
