/*
 * Contract for alignments that refer to stored data through a StorageId string.
 */
using Cruiser.Extensions.Swagger.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;

namespace Cruiser.Metrology.Models.Alignments
{
  public interface IStoredAlignment
  {
    [JsonRequired] string StorageId { get; set; }
  }
}
