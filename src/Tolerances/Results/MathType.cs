/*
 * Fit math choices; Default is 0, the initial value in the feature results.
 */
namespace Cruiser.Metrology.Models.Tolerances.Results
{
  public enum MathType
  {
    Default,
    LeastSquares,
    MinMax,
    ConstrainedL2,
  };
}
