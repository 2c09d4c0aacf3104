/*
 * Picks which components a distance uses: VECTOR, one axis, an axis pair or XYZ.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
  public enum DistanceType { VECTOR, X, Y, Z, XY, XZ, YZ, XYZ };
}
