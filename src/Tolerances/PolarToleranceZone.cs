/*
 * A polar tolerance zone: its shape written as an enum name, a required origin point, and an
 * optional axis omitted from output when null.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class PolarToleranceZone
    {
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public PolarCoordinateMethodShape ZoneShape { get; set; }

        [JsonRequired]
        public Point3 Origin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Vector3 Axis { get; set; }
    }
}
