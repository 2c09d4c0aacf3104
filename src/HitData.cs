/*
 * Carries one hit's values as a plain double array, null until set.
 */
namespace Cruiser.Metrology.Models
{
    public class HitData
    {
        public double[] Values { get; set; }

        public HitData()
        {
        }
    }
}
