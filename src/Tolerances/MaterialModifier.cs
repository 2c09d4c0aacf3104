/*
 * Datum material boundary modifiers; RMB is 0 and so the default value.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
  public enum MaterialModifier { RMB, MMB, LMB };
}
