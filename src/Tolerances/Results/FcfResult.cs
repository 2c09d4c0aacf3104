/*
 * Holds one measured value; unlike the other results here, no member is required.
 */
namespace Cruiser.Metrology.Models.Tolerances.Results
{
  public class FcfResult
  {
    public double MeasuredValue { get; set; }
  }
}
