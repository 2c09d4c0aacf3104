/*
 * Links two feature ids under one pair id, with a boolean flag for each side.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
    public class FeaturePair
    {
        public int Id { get; set; }
        public int Feature1Id { get; set; }
        public int Feature2Id { get; set; }
	public bool FlipVector1 { get; set; }
        public bool FlipVector2 { get; set; }
    }
}
