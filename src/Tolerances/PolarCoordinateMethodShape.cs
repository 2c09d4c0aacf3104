/*
 * Two-way shape choice; Normal is 0 and so the default value.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
  public enum PolarCoordinateMethodShape { Normal, Tangential };
}
