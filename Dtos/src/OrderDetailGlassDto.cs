/*
 * Holds the glasses data for one order line, keyed by the same kind of OrderDetailId as
 * OrderDetailDto. Left and right lens values are separate, matching sets of properties, mostly
 * strings, so nothing here parses or range-checks them and any numeric use needs parsing by the
 * caller. Frame and fitting measurements further down are nullable decimals and shorts, so one
 * kind of measure may appear as text in one place and as a number in another. The remaining fields
 * hold free-text warnings, nullable flags and production details.
 */
namespace Dtos;

public partial class OrderDetailGlassDto
{
    public Guid OrderDetailId { get; set; }

    public Guid? ClinicalStatusId { get; set; }

    public string? GlassesDistanceType { get; set; }

    public bool FrameSuppliedByCustomer { get; set; }

    public string? FrameA { get; set; }

    public string? FrameB { get; set; }

    public string? FrameDe { get; set; }

    public string? FrameDistance { get; set; }

    public string? FrameSpace { get; set; }

    public string? LensSaleType { get; set; }

    public bool? LensLeftIsNear { get; set; }

    public bool? LensLeftIsIntermediate { get; set; }

    public bool? LensLeftIsFar { get; set; }

    /// <summary>
    /// Text, so a distance is stored exactly as entered, with any sign, spaces or separator it was
    /// typed with.
    /// </summary>
    public string? LensLeftPd { get; set; }

    public string? LensLeftHorizontalDecentration { get; set; }

    public string? LensLeftHeight { get; set; }

    public string? LensLeftSpecialBc { get; set; }

    public string? LensLeftVerticalOc { get; set; }

    /// <summary>
    /// Sphere, cylinder, axis and add are strings, so a caller must choose a culture when parsing
    /// them, since the decimal separator differs between cultures.
    /// </summary>
    public string? LensLeftSphere { get; set; }

    public string? LensLeftCylinder { get; set; }

    public string? LensLeftAxis { get; set; }

    public string? LensLeftAdd { get; set; }

    public string? LensLeftPrism1 { get; set; }

    public string? LensLeftBase1 { get; set; }

    public string? LensLeftPrism2 { get; set; }

    public string? LensLeftBase2 { get; set; }

    public bool? LensRightIsNear { get; set; }

    public bool? LensRightIsIntermediate { get; set; }

    public bool? LensRightIsFar { get; set; }

    public string? LensRightPd { get; set; }

    public string? LensRightHorizontalDecentration { get; set; }

    public string? LensRightHeight { get; set; }

    public string? LensRightSpecialBc { get; set; }

    public string? LensRightVerticalOc { get; set; }

    public string? LensRightAxis { get; set; }

    public string? LensRightSphere { get; set; }

    public string? LensRightCylinder { get; set; }

    public string? LensRightAdd { get; set; }

    public string? LensRightPrism1 { get; set; }

    public string? LensRightBase1 { get; set; }

    public string? LensRightPrism2 { get; set; }

    public string? LensRightBase2 { get; set; }

    public string? LensLeftRb { get; set; }

    public string? LensRightRb { get; set; }

    /// <summary>
    /// Diameters are shorts, unlike the string fields around them, so they hold whole numbers only:
    /// 70 fits, 70.5 does not.
    /// </summary>
    public short? LensLeftDiameter { get; set; }

    public short? LensRightDiameter { get; set; }

    public string? LensLeftOpticalZone { get; set; }

    public string? LensRightOpticalZone { get; set; }

    public string? LensLeftFlange { get; set; }

    public string? LensRightFlange { get; set; }

    /// <summary>
    /// From here on, measurements are nullable decimals, so fractional values such as 18.5 fit,
    /// unlike the string lens fields above.
    /// </summary>
    public decimal? LensLength { get; set; }

    public decimal? LensHeight { get; set; }

    public decimal? Bridge { get; set; }

    public decimal? SpdfarRight { get; set; }

    public decimal? SpdfarLeft { get; set; }

    public decimal? SpdnearRight { get; set; }

    public decimal? SpdnearLeft { get; set; }

    public decimal? OpticalCenterHeightRight { get; set; }

    public decimal? OpticalCenterHeightLeft { get; set; }

    public decimal? SegmentHeightRight { get; set; }

    public decimal? SegmentHeightLeft { get; set; }

    public decimal? DecentralizationRight { get; set; }

    public decimal? DecentralizationLeft { get; set; }

    public decimal? CornealDistanceRight { get; set; }

    public decimal? CornealDistanceLeft { get; set; }

    /// <summary>
    /// Angles are shorts, so a fractional angle such as 8.5 cannot be stored without rounding.
    /// </summary>
    public short? PantoscopicAngle { get; set; }

    public short? WindingAngle { get; set; }

    public string? ClinicalStatusWarnings { get; set; }

    public string? UserPreliminaryWarnings { get; set; }

    /// <summary>
    /// Nullable bool, so it has three states: true, false and null for unset.
    /// </summary>
    public bool? LiabilityConfirmed { get; set; }

    public string? AdoptedSolutions { get; set; }

    public string? ProvidedIndications { get; set; }

    public bool? IsTrainingRequired { get; set; }

    public bool? IsPeriodicalControlRequired { get; set; }

    public bool? IsPeriodicalMaintenanceRequired { get; set; }

    public string? ProductionType { get; set; }

    public string? ProductionLocationName { get; set; }

    public string? AdditionalInterventions { get; set; }

    public string? FilterCategory { get; set; }

    public bool? AllowSendToFactory { get; set; }
}
