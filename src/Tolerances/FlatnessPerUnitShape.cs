namespace Cruiser.Metrology.Models.Tolerances
{
  /// <summary>
  /// The shape to use during sectioning for flatness tolerances.
  /// </summary>
  public enum FlatnessPerUnitShape
  {
    /// <summary>
    /// The order fixes the values: Square=0, Rectangle=1, Circular=2.
    /// </summary>
    Square,     ///< A rectangular shape where both side lengths are the measurement.
    Rectangle,  ///< A rectangular shape defined by specifying both side lengths.
    Circular    ///< A circular shape whose diameter is the measurement.
  }
}
