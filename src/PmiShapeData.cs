/*
 * Holds the PMI shape model: features, each with an optional Feature and the ids of its surface
 * sets, and surface sets, each listing CAD path strings. Every list starts empty, and the required
 * lists must appear when read.
 */
using MSAMS.Models.CadData;
using Newtonsoft.Json;
using System.Collections.Generic;
using Cruiser.Extensions.Swagger;
using MSAMS.Models.Features;

namespace Cruiser.Metrology.Models
{
    public class PmiShapeData
    {
        [JsonRequired]
        public List<PmiFeature> Features { get; set; } = new List<PmiFeature>();

        [JsonRequired]
        public List<SurfaceSet> SurfaceSets { get; set; } = new List<SurfaceSet>();
    }

    public class PmiFeature
    {
        [JsonRequired]
        public int Id { get; set; }
        public string Name { get; set; }

        public Feature Feature { get; set; }

        [JsonRequired]
        public IList<int> SurfaceSetIds { get; set; } = new List<int>();
    }

    public class SurfaceSet
    {
        [JsonRequired]
        public int Id { get; set; }

        [JsonRequired]
        [SwaggerSchemaExample(@"[""{guidId}"",""{guidId}""]")]
        public IList<string> CadPaths { get; set; } = new List<string>();
    }
}
