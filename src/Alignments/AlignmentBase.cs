/*
 * Abstract root of the alignment types, read and written through PolymorphicJsonConverter; every
 * alignment must carry an Id.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Alignments
{
  [JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
  public abstract class AlignmentBase
  {
    [JsonRequired] public int Id { get; set; }
    public string Name { get; set; }
  }
}
