/*
 * Tolerance value and zone definition for one segment: a required tolerance, zone shape and
 * material modifier, plus an optional polar zone, direction vectors, projected and unequally
 * disposed distances, and per-unit flatness settings. Enums are written as names, and the optional
 * members are omitted from output when null.
 */
using MSAMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class ToleranceSection
    {
        [JsonRequired]
        public double Tolerance { get; set; }

        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public ToleranceZoneShapeSymbol ZoneShape { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public PolarToleranceZone PolarZone { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Vector3 ZoneShapeDirection { get; set; }

        /// <summary>
        /// Non-nullable and required, so unlike DatumReferenceCell.Modifier it must be present when
        /// read and is always written.
        /// </summary>
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public MaterialModifier MaterialModifier { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ProjectedZoneDistance { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UnequallyDisposedDistance { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Vector3 ProfilePlaneFor2D { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public FlatnessPerUnitShape? FlatnessRegionShape { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PerUnitExtent1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PerUnitExtent2 { get; set; }

        /// <summary>
        /// Unlike the neighbouring optional members it has no null-ignore setting, so a null value
        /// is written as JSON null.
        /// </summary>
        public string PerUnitCharacterticId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Vector3 StraightnessWorkplaneVector { get; set; }
    }
}
