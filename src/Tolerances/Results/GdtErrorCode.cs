/*
 * Status codes for geometric tolerance evaluation, used by ToleranceRequestResult and
 * PmiValidationResult, where StringEnumConverter writes them by member name. Values are explicit
 * and not contiguous: a low block runs from -1 to 127 and a second block runs from 10000 to 10009.
 * Because JSON holds the name, renaming a member changes the output, while changing a number
 * changes the meaning of any stored integer.
 */
namespace Cruiser.Metrology.Models.Tolerances.Results
{
  public enum GdtErrorCode
  {
    /// <summary>
    /// The only negative value, so a test such as code &gt; Success misses it while code != Success
    /// catches it.
    /// </summary>
    Unhandled = -1,
    /// <summary>
    /// Success is 0, so a ToleranceRequestResult or PmiValidationResult whose ErrorCode is never
    /// set reports Success.
    /// </summary>
    Success = 0,
    /// <summary>
    /// Details for this code go in the ErrorString that both result types carry and omit from JSON
    /// when null.
    /// </summary>
    InternalErrorSeeErrorString = 1,
    NullDataProvider = 2,
    FeatureWithoutNominalShape = 3,
    WorkplaneNotAllowed = 4,
    /// <summary>
    /// No member has value 5; a value cast from 5 has no name, and StringEnumConverter then writes
    /// it as a number.
    /// </summary>
    FormToleranceOnFeatureWithoutSurfaceData = 6,
    CylindricityOnAnonCylindricalFeature = 7,
    CircularityOnAnonRoundFeature = 8,
    /// <summary>
    /// Codes 9, 69, 70 and 91 to 93 concern fit math; MathType lists the choices, including MinMax
    /// and ConstrainedL2.
    /// </summary>
    InvalidMathType = 9,
    HexagonConicityOnAnonConicalFeature = 10,
    InvalidDatumFeatureId = 11,
    InvalidFeatureForTolerance = 12,
    RunoutToleranceOnFeatureWithoutSurfaceData = 13,
    RunoutToleranceWithoutAxialDrf = 14,
    RunoutToleranceOnAnonConcentricFeature = 15,
    FeaturesUsingAworkplaneNeedAhigherPrecedenceDatum = 16,
    ToleranceZoneNeedsAspecifiedDirection = 17,
    ToleranceZoneSpecifiedDirectionIsNonsense = 18,
    /// <summary>
    /// Codes 19, 20, 26, 48, 71, 83 and 108 concern material modifiers; MaterialModifier lists RMB,
    /// MMB and LMB for datums.
    /// </summary>
    ToleranceAtMmcorLmcrequiresSizeTolerance = 19,
    ToleranceAtMmcorLmcrequiresFeatureOfSize = 20,
    InvalidConsideredFeatureId = 21,
    NoFeaturesInDatum = 22,
    TooFewPointsToFitUniquely = 23,
    SurfaceInsufficientlySampledToDefineInvariant = 24,
    SizeToleranceOnInvalidFeature = 25,
    DatumAtMmborLmbrequiresSizeTolerance = 26,
    ToleranceRequiresSurfaceDataInThisCase = 27,
    AutomaticSectioningIsOnlySupportedOnCylinders = 28,
    TwoSizeTolerancesOnAsingleFeature = 29,
    ProjectedZonesAreOnlySupportedOnAxes = 30,
    /// <summary>
    /// Value 31 is unused, as are 72, 85, 89 and 110 further down, so the values cannot be treated
    /// as a dense index.
    /// </summary>
    DerivedLinesMustBePreresolved = 32,
    DerivedPointsMustBePreresolved = 33,
    PreresolvedShapesMustHaveTheSameTypeAsNominalShapes = 34,
    TangentPlaneModifierRequiresFullPlaneConsideredFeature = 35,
    ProfileToleranceOnFeatureWithoutSurfaceData = 36,
    LineProfileToleranceOnFeatureNotUsingAworkplane = 37,
    LineProfileOnRegularGeometricShapeMustBeCylindricalPlanarOrWidth = 38,
    ProfileOnFreeformShapeNeedsNominalSurfaceData = 39,
    NominalSurfaceDataAndMeasuredSurfaceDataMustHaveSameSize = 40,
    SurfaceProfileToleranceOnFeatureUsingAworkplane = 41,
    SurfaceProfileOnRegularGeometricShapeMustBeCylinderSphereWidthPlaneOrCone = 42,
    FeatureSurfaceDataDoesNotSectionWell = 43,
    CylindricalInterpolationFailed = 44,
    WidthInterpolationFailed = 45,
    SphericalInterpolationFailed = 46,
    InvalidSpecificationRequiringSimultaneouslyForbiddenAndRequiredTranslation = 47,
    DatumAtMmborLmbmustBeCylinderSphereOrWidth = 48,
    SpecificationRequiresAtLeastOneDatum = 49,
    DatumAtRmbmustBeCylinderWidthPlaneConeOrSphere = 50,
    DatumCannotMixPreresolvedAndSurfaceDataFeatures = 51,
    LineProfileNeedsDrftoConstrainTheWorkplane = 52,
    /// <summary>
    /// Codes 53 to 61 check tolerance zone shapes and their direction and polar settings;
    /// ToleranceZoneShapeSymbol names the shapes.
    /// </summary>
    InvalidToleranceZoneShapeSymbol = 53,
    SpecifiedToleranceZonePolarOriginNotSupported = 54,
    SpecifiedToleranceZoneDirectionNotSupportedWithPolarToleranceZones = 55,
    PolarToleranceZoneWithoutPolarOrigin = 56,
    PolarToleranceZoneMustBeCylinderSphereConeDerivedPointOrDerivedLine = 57,
    PolarToleranceZoneOnCylinderConeOrDerivedLineMustBeCompatibleWithPolarAxis = 58,
    PolarZonesCannotCenterOnPolarOrigin = 59,
    DiametricZoneMustBeCylinderSphereConeDerivedPointOrDerivedLine = 60,
    SphericalDiametricZoneMustBeSphereOrDerivedPoint = 61,
    MultiFeaturePreresolvedDatumAtRmbnotSupported = 62,
    GeometricTolerancesNeedAtLeastOneFeatureId = 63,
    DatumsNeedAtLeastOneFeatureId = 64,
    PerpendicularityMustBeNominallyPerpendicularToThePrimaryDatum = 65,
    ParallelismMustBeNominallyParallelToThePrimaryDatum = 66,
    OrientationMustBePlaneWidthCylinderConeOrDerivedLine = 67,
    PlanarZoneOnAxisNeedsFullyDefinedDirectionRelativeToDrf = 68,
    ToleranceZoneMathTypeOfSimultaneousSetMustBeAllIdentical = 69,
    UnsupportedToleranceZoneMathType = 70,
    PreresolvedRmbdatumsFollowingMmborLmbdatumsAreNotSupported = 71,
    ConsideredFeatureCombinationMustBePatternCompatible = 73,
    RunoutRequiresCylindersCirclesConesOrPlanesThatAreConcentricWithTheDrf = 74,
    WorkplaneNotAllowedWithSphericalToleranceZones = 75,
    InvalidDatumCustomization = 76,
    SizeToleranceWithNeitherSurfaceDataNorResolvedShape = 77,
    DatumFeatureWithNeitherSurfaceDataNorResolvedShape = 78,
    /// <summary>
    /// Codes 79 to 82 state id rules: feature, datum and tolerance ids must be non-zero, and
    /// tolerance ids must not repeat.
    /// </summary>
    FeatureIdsMustNotBeZero = 79,
    DatumIdsMustNotBeZero = 80,
    ToleranceIdsMustNotBeZero = 81,
    ToleranceIdsMustNotRepeat = 82,
    DatumCustomizationMayNotBeCombinedWithMmborLmb = 83,
    MultiFeatureDatumsCanBePatternsOrCoaxialCylindersOrOffsetParallelPlanes = 84,
    SpecificationRequiresFullyConstrainedToleranceZone = 86,
    DatumAtRmbdoesNotConstrainAnyDegreesOfFreedom = 87,
    SpecificationRequiresNoModifiersOnDatums = 88,
    DynamicProfileCannotBeCombinedWithUnequalDisposition = 90,
    MinMaxFitWithTooManyPoints = 91,
    ConstrainedL2FitWithTooManyPoints = 92,
    FitWithTooManyConstraints = 93,
    AxisStraightnessMustBeCylinderConeOrDerivedLine = 94,
    AxisStraightnessOn2DfeatureDoesNotMakeSense = 95,
    AxisStraightnessOnDerivedLineNeedsPreresolvedCentroids = 96,
    AxisStraightnessOnDerivedLineMustBeRfs = 97,
    AxisStraightnessOnConeMustBeRfs = 98,
    SurfaceStraightnessRequires2Dline = 99,
    SurfaceStraightnessMustBeRfs = 100,
    FlatnessRequiresPlane = 101,
    FlatnessOnPlanesMustBeRfs = 102,
    ConcentricityRequiresFeaturesConcentricWithTheDrfaccordingToTheToleranceZoneShapeSymbol = 103,
    LineProfilePerUnitRequiresFreeform2DlineOr2Dcircle = 104,
    /// <summary>
    /// Codes 104 to 106 cover per-unit tolerances; FlatnessPerUnitShape picks the sectioning shape
    /// for flatness per unit.
    /// </summary>
    InvalidPerUnitExtent = 105,
    InsufficientPointDensityForPerUnitTolerance = 106,
    SymmetryRequireFeaturesSymmetricWithTheDrf = 107,
    ConcentricityAndSymmetryRequireNoMaterialModifiersOnTheDatumReferenceFrame = 108,
    FeaturesHavingSamplePlaneMustHaveSurfaceDataAndMustBePerpendicularToTheSamplePlane = 109,
    PreresolvedShapesCannotHaveSurfaceData = 111,
    CircularCrossSectionsMustHaveAtLeastNinetyDegreesOfArc = 112,
    DatumsDefiningTheViewMustBeSinglePrimaryAndMustBeAplane = 113,
    /// <summary>
    /// Codes 114 to 126 validate nominal shapes and reuse the same numbers in
    /// PlusMinusDimensionErrorCode, whose names spell ZHat rather than Zhat, so the written strings
    /// differ.
    /// </summary>
    NominalShapeNeedsCenter = 114,
    NominalShapeNeedsAxisVector = 115,
    NominalShapeNeedsStrictlyPositiveSize = 116,
    NominalShapeNeedsStrictlyPositiveAngle = 117,
    NominalShapeNeedsNonnegativeLength = 118,
    NominalShapeAxisVectorNeedsToBeNormalized = 119,
    NominalShapeNeedsSurfaceNormal = 120,
    NominalShapeNeedsZhat = 121,
    NominalShapeSurfaceNormalNeedsToBeNormalized = 122,
    NominalShapeZhatNeedsToBeNormalized = 123,
    NominalShapeSurfaceNormalAndZhatNeedToBeOrthogonal = 124,
    CylinderNeedsMoreDataThanOneCrossSection = 125,
    InsufficientSizeTolerance = 126,
    DerivedPlanesMustBePreresolved = 127,
    /// <summary>
    /// The second block starts here; PlusMinusDimensionErrorCode also uses 10000 to 10007 with
    /// unrelated meanings, so a bare number does not identify the code without its enum type.
    /// </summary>
    DatumFeaturesOfSizeWithoutSizeTolerance = 10000,
    CircularElementsLocalSizeInterpretationOnNonCylindricalFeature = 10001,
    DatumConeMustBeAxisOnlyOrVectorOnly = 10002,
    UnenumeratedLocalSizeInterpretation = 10003,
    CustomizedDatumReferenceFramesMayNotBeCombinedWithCompositeTolerances = 10004,
    XhatYhatAndZhatMustBeOrthonormalAndRightHanded = 10005,
    TranslationModifierWhenItDoesNotMakeSense = 10006,
    SymmetryRequiresWidthFeaturesWithSurfaceData = 10007,
    ConcentricityRequiresCylindricalOrSphericalFeaturesWithSurfaceData = 10008,
    CompositePositionToleranceForSingleFeatureIsMeaningless = 10009
  };
}
