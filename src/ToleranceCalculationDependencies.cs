/*
 * Two dependency collections keyed by integer ids: sets that must be handled simultaneously, and
 * per-id lists of reference dimensions, both empty by default.
 */
using System.Collections.Generic;

namespace Cruiser.Metrology.Models
{
    public class ToleranceCalculationDependencies
    {
        public List<HashSet<int>> MustBeSimultaneous { get; set; } = new List<HashSet<int>>();

        public Dictionary<int, List<int>> ReferenceDimensions { get; set; } = new Dictionary<int, List<int>>();
    }
}
