/*
 * A group of tolerances held together in one list, empty by default.
 */
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class SimultaneousEvaluation
    {
        public List<ToleranceBase> FeatureControlFrames { get; set; } = new List<ToleranceBase>();
    }
}
