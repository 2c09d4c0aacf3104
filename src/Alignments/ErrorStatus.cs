/*
 * Two-state outcome flag; Success is 0, so default(ErrorStatus) means success.
 */
namespace Cruiser.Metrology.Models.Alignments
{
  public enum ErrorStatus { Success, Failure };
}
