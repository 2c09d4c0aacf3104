/*
 * Status codes for plus-minus dimension requests. Values 1 to 3, 21, 79, 81 and 114 to 126 match
 * the numbers of similar GdtErrorCode members, while the block from 10000 holds distance-specific
 * codes.
 */
namespace Cruiser.Metrology.Models.Tolerances.Results
{
  /**<!-- cpp class="Met::PlusMinusDimensionErrorCode" -->
    cpp class="Met::PlusMinusDimensionErrorCode" -->**/
  public enum PlusMinusDimensionErrorCode
  {
    /// <summary>
    /// Success is 0, so a PlusMinusDimensionRequestResult whose ErrorCode is never set reports
    /// Success; Unhandled is the only negative value.
    /// </summary>
    Unhandled = -1,
    Success = 0,
    InternalError_SeeErrorString = 1,
    NullDataProvider = 2,
    FeatureWithoutNominalShape = 3,
    InvalidFeatureID = 21,
    FeatureIDsMustNotBeZero = 79,
    ToleranceIDsMustNotBeZero = 81,
    NominalShapeNeedsCenter = 114,
    NominalShapeNeedsAxisVector = 115,
    NominalShapeNeedsStrictlyPositiveSize = 116,
    NominalShapeNeedsStrictlyPositiveAngle = 117,
    NominalShapeNeedsNonnegativeLength = 118,
    NominalShapeAxisVectorNeedsToBeNormalized = 119,
    NominalShapeNeedsSurfaceNormal = 120,
    NominalShapeNeedsZHat = 121,
    NominalShapeSurfaceNormalNeedsToBeNormalized = 122,
    NominalShapeZHatNeedsToBeNormalized = 123,
    NominalShapeSurfaceNormalAndZHatNeedToBeOrthogonal = 124,
    CylinderNeedsMoreDataThanOneCrossSection = 125,
    InsufficientSizeTolerance = 126,

    /// <summary>
    /// GdtErrorCode also uses 10000 to 10007 for different meanings, so a bare number is ambiguous;
    /// PmiValidationResult keeps one field of each type.
    /// </summary>
    DistanceTolerancesRequireTwoFeatures = 10000,
    OriginFeatureIndexMustBeZeroOneOrTwo = 10001,
    DistanceTolerancesRequireUniqueNominalDistance = 10002,
    FailedToGenerateZonePoints = 10003,
    ToleranceDirectionIncompatibleWithNominalShape = 10004,
    ToleranceDirectionNotNormalized = 10005,
    MalformedRequestTransformations = 10006,
    FailedToGenerateOriginFeature = 10007,
  };
}
