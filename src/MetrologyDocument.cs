/*
 * Aggregates one measured part's data: alignments, datums, tolerances and plus-minus dimensions,
 * applied strategies, and maps from element ids to strategy ids and to print-data ids. Collections
 * start empty rather than null; InitialAlignment and PmiValidationErrors do not, and
 * PmiValidationErrors is left out of JSON output when null. PmiShapeData must be present and
 * non-null when read.
 */
using Cruiser.Metrology.Models.Alignments;
using Cruiser.Metrology.Models.Tolerances.Results;
using Cruiser.Metrology.Models.Tolerances;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models
{
    public class MetrologyDocument
    {
        public AlignmentBase InitialAlignment { get; set; }

        public List<AlignmentBase> RefinedAlignments { get; set; } = new List<AlignmentBase>();

        public List<Datum> Datums { get; set; } = new List<Datum>();
        public List<ToleranceBase> Tolerances { get; set; } = new List<ToleranceBase>();
        public List<PlusMinusDimension> PlusMinusTolerances { get; set; } = new List<PlusMinusDimension>();

        public List<AppliedMeasurementStrategy> Strategies { get; set; } = new List<AppliedMeasurementStrategy>();

        public Dictionary<int, int[]> ElementIdToStrategyIdsMap { get; set; } = new Dictionary<int, int[]>();

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<int, PmiValidationResult> PmiValidationErrors { get; set; }

        [JsonRequired]
        public PmiShapeData PmiShapeData { get; set; } = new PmiShapeData();

        public Dictionary<int, string> ElementIdToPrintDataIdMap { get; set; } = new Dictionary<int, string>();
    }
}
