/*
 * Groups geometric tolerance results under one tolerance id; the result list must be present when
 * read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class CompositeGeometricToleranceResult
    {
        public int ToleranceId { get; set; }

        [JsonRequired]
        public List<GeometricToleranceResult> GeometricToleranceResults { get; set; } = new List<GeometricToleranceResult>();
    }
}
