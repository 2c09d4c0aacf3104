/*
 * Fourteen geometric tolerance characteristics, plus ToleranceZoneShapeSymbol for the four zone
 * shapes; both take implicit values from 0.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
  public enum ToleranceSymbol
  {
    Position,
    Concentricity,
    Symmetry,
    ProfileOfLine,
    ProfileOfSurface,
    Angularity,
    Perpendicularity,
    Parallelism,
    CircularRunout,
    TotalRunout,
    Straightness,
    Flatness,
    Circularity,
    Cylindricity
  };

  public enum ToleranceZoneShapeSymbol { Planar, Diameter, SphericalDiameter, RadialArc };
}
