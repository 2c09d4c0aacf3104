/*
 * A size tolerance carrying nominal size, upper and lower limits and a zone shape symbol, each
 * required when read, read through the ToleranceBase converter.
 */
using MSAMS.Models;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public class SizeTolerance : ToleranceBase
    {
        [JsonRequired]
        public double NominalSize { get; set; }

        [JsonRequired]
        public double UpperLimit { get; set; }

        [JsonRequired]
        public double LowerLimit { get; set; }

        [JsonRequired]
        public ToleranceZoneShapeSymbol ShapeSymbol { get; set; }
    }
}
