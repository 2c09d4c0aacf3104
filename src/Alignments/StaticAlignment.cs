/*
 * Alignment given directly by a required Transform3; it has no StorageId and does not implement
 * IStoredAlignment.
 */
using Cruiser.Extensions.Swagger.Attributes;
using MSAMS;
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Alignments
{
  [JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
  public class StaticAlignment : AlignmentBase
  {
    [JsonRequired]
    public Transform3 Transform { get; set; }
  }
}
