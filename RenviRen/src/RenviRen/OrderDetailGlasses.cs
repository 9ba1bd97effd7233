/*
 * Stores the glasses-specific data of one order line as a database row through DevExpress XPO:
 * each property getter returns its backing field, and each setter goes through SetPropertyValue so
 * the owning Session tracks the change until it is committed. The primary key is the OrderDetails
 * reference itself and is not generated, so at most one row can exist per order detail, and
 * OrderDetailId must be set before the object is saved. The class has no behaviour beyond storage.
 * Frame data, per-eye lens prescription and fitting values, clinical warnings and production flags
 * are plain columns. Nullable types are used wherever an unset value must stay distinct from zero
 * or false.
 */
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;

namespace RenviRen {
    /// <summary>
    /// Deriving from XPLiteObject means the row carries no optimistic-lock column and deletion
    /// removes the row instead of marking it, so concurrent edits of the same order line are not
    /// detected by XPO here.
    /// </summary>
    public class OrderDetailGlasses : XPLiteObject {
        private OrderDetails fOrderDetailId;
        /// <summary>
        /// Key(false) stops XPO from generating a key value, so the stored key column holds the
        /// referenced OrderDetails key. A second glasses object for the same order detail would
        /// collide on the primary key when saved.
        /// </summary>
        [KeyAttribute(false), AssociationAttribute]
        public OrderDetails OrderDetailId {
            get { return fOrderDetailId; }
            // SetPropertyValue compares the new value with the field, and only on a difference
            // does it assign it, raise the change notification and mark the object modified in its
            // Session. The string must equal the property name, or the notification reports a
            // different member; every setter below follows the same pattern.
            set { SetPropertyValue("OrderDetailId", ref fOrderDetailId, value); }
        }

        private ClinicalStatus fClinicalStatusId;
        /// <summary>
        /// The association name must be the same string used on the matching collection in
        /// ClinicalStatus, because XPO pairs the two ends by name; renaming it on one side only
        /// breaks the relation.
        /// </summary>
        [AssociationAttribute("OrderDetailGlassesReferencesClinicalStatus")]
        public ClinicalStatus ClinicalStatusId {
            get { return fClinicalStatusId; }
            set { SetPropertyValue("ClinicalStatusId", ref fClinicalStatusId, value); }
        }

        private string fGlassesDistanceType;
        /// <summary>
        /// Size 5 limits the column to five characters, so this holds a short code rather than free
        /// text; nothing in this class checks the value against a list.
        /// </summary>
        [SizeAttribute(5)]
        public string GlassesDistanceType {
            get { return fGlassesDistanceType; }
            set { SetPropertyValue("GlassesDistanceType", ref fGlassesDistanceType, value); }
        }

        /// <summary>
        /// A non-nullable bool starts as false on a new object, so "not answered" and "no" cannot
        /// be told apart, unlike the nullable lens flags further down.
        /// </summary>
        private bool fFrameSuppliedByCustomer;
        public bool FrameSuppliedByCustomer {
            get { return fFrameSuppliedByCustomer; }
            set { SetPropertyValue("FrameSuppliedByCustomer", ref fFrameSuppliedByCustomer, value); }
        }

        private string fFrameA;
        /// <summary>
        /// Frame dimensions are kept as text up to 50 characters, with no parsing or validation
        /// here, so whatever format the caller writes is stored and returned unchanged.
        /// </summary>
        [SizeAttribute(50)]
        public string FrameA {
            get { return fFrameA; }
            set { SetPropertyValue("FrameA", ref fFrameA, value); }
        }

        private string fFrameB;
        [SizeAttribute(50)]
        public string FrameB {
            get { return fFrameB; }
            set { SetPropertyValue("FrameB", ref fFrameB, value); }
        }

        private string fFrameDE;
        [SizeAttribute(50)]
        public string FrameDE {
            get { return fFrameDE; }
            set { SetPropertyValue("FrameDE", ref fFrameDE, value); }
        }

        private string fFrameDistance;
        [SizeAttribute(50)]
        public string FrameDistance {
            get { return fFrameDistance; }
            set { SetPropertyValue("FrameDistance", ref fFrameDistance, value); }
        }

        private string fFrameSpace;
        [SizeAttribute(50)]
        public string FrameSpace {
            get { return fFrameSpace; }
            set { SetPropertyValue("FrameSpace", ref fFrameSpace, value); }
        }

        /// <summary>
        /// Null means the flag was never set, as distinct from false. Nothing here keeps the near,
        /// intermediate and far flags exclusive, so any combination, including all true or all
        /// null, can be stored.
        /// </summary>
        private bool? fLensLeftIsNear;
        public bool? LensLeftIsNear {
            get { return fLensLeftIsNear; }
            set { SetPropertyValue("LensLeftIsNear", ref fLensLeftIsNear, value); }
        }

        private bool? fLensLeftIsIntermediate;
        public bool? LensLeftIsIntermediate {
            get { return fLensLeftIsIntermediate; }
            set { SetPropertyValue("LensLeftIsIntermediate", ref fLensLeftIsIntermediate, value); }
        }

        private bool? fLensLeftIsFar;
        public bool? LensLeftIsFar {
            get { return fLensLeftIsFar; }
            set { SetPropertyValue("LensLeftIsFar", ref fLensLeftIsFar, value); }
        }

        private string fLensLeftHorizontalDecentration;
        /// <summary>
        /// Like the other 50-character lens fields, this is text, so numeric meaning is left
        /// entirely to the code that reads it.
        /// </summary>
        [SizeAttribute(50)]
        public string LensLeftHorizontalDecentration {
            get { return fLensLeftHorizontalDecentration; }
            set { SetPropertyValue("LensLeftHorizontalDecentration", ref fLensLeftHorizontalDecentration, value); }
        }

        private string fLensLeftHeight;
        [SizeAttribute(50)]
        public string LensLeftHeight {
            get { return fLensLeftHeight; }
            set { SetPropertyValue("LensLeftHeight", ref fLensLeftHeight, value); }
        }

        /// <summary>
        /// Stored as a nullable short, so only whole numbers from -32768 to 32767 fit; null means
        /// no diameter was entered.
        /// </summary>
        private short? fLensLeftDiameter;
        public short? LensLeftDiameter {
            get { return fLensLeftDiameter; }
            set { SetPropertyValue("LensLeftDiameter", ref fLensLeftDiameter, value); }
        }

        private string fLensLeftSpecialBC;
        [SizeAttribute(50)]
        public string LensLeftSpecialBC {
            get { return fLensLeftSpecialBC; }
            set { SetPropertyValue("LensLeftSpecialBC", ref fLensLeftSpecialBC, value); }
        }

        private string fLensLeftVerticalOC;
        [SizeAttribute(50)]
        public string LensLeftVerticalOC {
            get { return fLensLeftVerticalOC; }
            set { SetPropertyValue("LensLeftVerticalOC", ref fLensLeftVerticalOC, value); }
        }

        /// <summary>
        /// The right-lens flags and fields mirror the left-lens block one for one; a change to one
        /// side usually needs the same change on the other.
        /// </summary>
        private bool? fLensRightIsNear;
        public bool? LensRightIsNear {
            get { return fLensRightIsNear; }
            set { SetPropertyValue("LensRightIsNear", ref fLensRightIsNear, value); }
        }

        private bool? fLensRightIsIntermediate;
        public bool? LensRightIsIntermediate {
            get { return fLensRightIsIntermediate; }
            set { SetPropertyValue("LensRightIsIntermediate", ref fLensRightIsIntermediate, value); }
        }

        private bool? fLensRightIsFar;
        public bool? LensRightIsFar {
            get { return fLensRightIsFar; }
            set { SetPropertyValue("LensRightIsFar", ref fLensRightIsFar, value); }
        }

        private string fLensRightHorizontalDecentration;
        [SizeAttribute(50)]
        public string LensRightHorizontalDecentration {
            get { return fLensRightHorizontalDecentration; }
            set { SetPropertyValue("LensRightHorizontalDecentration", ref fLensRightHorizontalDecentration, value); }
        }

        private string fLensRightHeight;
        [SizeAttribute(50)]
        public string LensRightHeight {
            get { return fLensRightHeight; }
            set { SetPropertyValue("LensRightHeight", ref fLensRightHeight, value); }
        }

        private short? fLensRightDiameter;
        public short? LensRightDiameter {
            get { return fLensRightDiameter; }
            set { SetPropertyValue("LensRightDiameter", ref fLensRightDiameter, value); }
        }

        private string fLensRightSpecialBC;
        [SizeAttribute(50)]
        public string LensRightSpecialBC {
            get { return fLensRightSpecialBC; }
            set { SetPropertyValue("LensRightSpecialBC", ref fLensRightSpecialBC, value); }
        }

        private string fLensRightVerticalOC;
        [SizeAttribute(50)]
        public string LensRightVerticalOC {
            get { return fLensRightVerticalOC; }
            set { SetPropertyValue("LensRightVerticalOC", ref fLensRightVerticalOC, value); }
        }

        private string fLensSaleType;
        /// <summary>
        /// Another five-character code column, sized like GlassesDistanceType and ProductionType.
        /// </summary>
        [SizeAttribute(5)]
        public string LensSaleType {
            get { return fLensSaleType; }
            set { SetPropertyValue("LensSaleType", ref fLensSaleType, value); }
        }

        private string fLensLeftSphere;
        /// <summary>
        /// Prescription values such as sphere, cylinder and axis are strings, so database ordering
        /// and comparison are textual. For example, "+1.25" sorts before "-0.50" because '+' comes
        /// before '-', and "10.00" sorts before "2.00".
        /// </summary>
        [SizeAttribute(50)]
        public string LensLeftSphere {
            get { return fLensLeftSphere; }
            set { SetPropertyValue("LensLeftSphere", ref fLensLeftSphere, value); }
        }

        private string fLensLeftCylinder;
        [SizeAttribute(50)]
        public string LensLeftCylinder {
            get { return fLensLeftCylinder; }
            set { SetPropertyValue("LensLeftCylinder", ref fLensLeftCylinder, value); }
        }

        private string fLensLeftAxis;
        [SizeAttribute(50)]
        public string LensLeftAxis {
            get { return fLensLeftAxis; }
            set { SetPropertyValue("LensLeftAxis", ref fLensLeftAxis, value); }
        }

        private string fLensLeftOpticalZone;
        [SizeAttribute(50)]
        public string LensLeftOpticalZone {
            get { return fLensLeftOpticalZone; }
            set { SetPropertyValue("LensLeftOpticalZone", ref fLensLeftOpticalZone, value); }
        }

        private string fLensLeftFlange;
        [SizeAttribute(50)]
        public string LensLeftFlange {
            get { return fLensLeftFlange; }
            set { SetPropertyValue("LensLeftFlange", ref fLensLeftFlange, value); }
        }

        private string fLensLeftAdd;
        [SizeAttribute(50)]
        public string LensLeftAdd {
            get { return fLensLeftAdd; }
            set { SetPropertyValue("LensLeftAdd", ref fLensLeftAdd, value); }
        }

        private string fLensLeftPrism1;
        /// <summary>
        /// Each eye has two prism and base pairs, numbered 1 and 2; the class does not require the
        /// second pair to be empty when the first is.
        /// </summary>
        [SizeAttribute(50)]
        public string LensLeftPrism1 {
            get { return fLensLeftPrism1; }
            set { SetPropertyValue("LensLeftPrism1", ref fLensLeftPrism1, value); }
        }

        private string fLensLeftBase1;
        [SizeAttribute(50)]
        public string LensLeftBase1 {
            get { return fLensLeftBase1; }
            set { SetPropertyValue("LensLeftBase1", ref fLensLeftBase1, value); }
        }

        private string fLensLeftPrism2;
        [SizeAttribute(50)]
        public string LensLeftPrism2 {
            get { return fLensLeftPrism2; }
            set { SetPropertyValue("LensLeftPrism2", ref fLensLeftPrism2, value); }
        }

        private string fLensLeftBase2;
        [SizeAttribute(50)]
        public string LensLeftBase2 {
            get { return fLensLeftBase2; }
            set { SetPropertyValue("LensLeftBase2", ref fLensLeftBase2, value); }
        }

        private string fLensRightAxis;
        /// <summary>
        /// Right axis is declared before right sphere, unlike the left block; XPO maps columns by
        /// property name, so declaration order does not affect storage.
        /// </summary>
        [SizeAttribute(50)]
        public string LensRightAxis {
            get { return fLensRightAxis; }
            set { SetPropertyValue("LensRightAxis", ref fLensRightAxis, value); }
        }

        private string fLensRightSphere;
        [SizeAttribute(50)]
        public string LensRightSphere {
            get { return fLensRightSphere; }
            set { SetPropertyValue("LensRightSphere", ref fLensRightSphere, value); }
        }

        private string fLensRightCylinder;
        [SizeAttribute(50)]
        public string LensRightCylinder {
            get { return fLensRightCylinder; }
            set { SetPropertyValue("LensRightCylinder", ref fLensRightCylinder, value); }
        }

        private string fLensRightOpticalZone;
        [SizeAttribute(50)]
        public string LensRightOpticalZone {
            get { return fLensRightOpticalZone; }
            set { SetPropertyValue("LensRightOpticalZone", ref fLensRightOpticalZone, value); }
        }

        private string fLensRightFlange;
        [SizeAttribute(50)]
        public string LensRightFlange {
            get { return fLensRightFlange; }
            set { SetPropertyValue("LensRightFlange", ref fLensRightFlange, value); }
        }

        private string fLensRightAdd;
        [SizeAttribute(50)]
        public string LensRightAdd {
            get { return fLensRightAdd; }
            set { SetPropertyValue("LensRightAdd", ref fLensRightAdd, value); }
        }

        private string fLensRightPrism1;
        [SizeAttribute(50)]
        public string LensRightPrism1 {
            get { return fLensRightPrism1; }
            set { SetPropertyValue("LensRightPrism1", ref fLensRightPrism1, value); }
        }

        private string fLensRightBase1;
        [SizeAttribute(50)]
        public string LensRightBase1 {
            get { return fLensRightBase1; }
            set { SetPropertyValue("LensRightBase1", ref fLensRightBase1, value); }
        }

        private string fLensRightPrism2;
        [SizeAttribute(50)]
        public string LensRightPrism2 {
            get { return fLensRightPrism2; }
            set { SetPropertyValue("LensRightPrism2", ref fLensRightPrism2, value); }
        }

        private string fLensRightBase2;
        [SizeAttribute(50)]
        public string LensRightBase2 {
            get { return fLensRightBase2; }
            set { SetPropertyValue("LensRightBase2", ref fLensRightBase2, value); }
        }

        private string fLensLeftRB;
        /// <summary>
        /// One RB value per eye, stored as text like the other lens parameters.
        /// </summary>
        [SizeAttribute(50)]
        public string LensLeftRB {
            get { return fLensLeftRB; }
            set { SetPropertyValue("LensLeftRB", ref fLensLeftRB, value); }
        }

        private string fLensRightRB;
        [SizeAttribute(50)]
        public string LensRightRB {
            get { return fLensRightRB; }
            set { SetPropertyValue("LensRightRB", ref fLensRightRB, value); }
        }

        private decimal? fLensLength;
        /// <summary>
        /// From here the measurements are nullable decimals rather than text, so queries compare
        /// them numerically, and null means the value was not measured rather than zero.
        /// </summary>
        public decimal? LensLength {
            get { return fLensLength; }
            set { SetPropertyValue("LensLength", ref fLensLength, value); }
        }

        private decimal? fLensHeight;
        public decimal? LensHeight {
            get { return fLensHeight; }
            set { SetPropertyValue("LensHeight", ref fLensHeight, value); }
        }

        private decimal? fBridge;
        public decimal? Bridge {
            get { return fBridge; }
            set { SetPropertyValue("Bridge", ref fBridge, value); }
        }

        private decimal? fSPDFarRight;
        /// <summary>
        /// Pupillary distances are kept per eye and separately for far and near, and nothing here
        /// checks that the near value relates to the far one.
        /// </summary>
        public decimal? SPDFarRight {
            get { return fSPDFarRight; }
            set { SetPropertyValue("SPDFarRight", ref fSPDFarRight, value); }
        }

        private decimal? fSPDFarLeft;
        public decimal? SPDFarLeft {
            get { return fSPDFarLeft; }
            set { SetPropertyValue("SPDFarLeft", ref fSPDFarLeft, value); }
        }

        private decimal? fSPDNearRight;
        public decimal? SPDNearRight {
            get { return fSPDNearRight; }
            set { SetPropertyValue("SPDNearRight", ref fSPDNearRight, value); }
        }

        private decimal? fSPDNearLeft;
        public decimal? SPDNearLeft {
            get { return fSPDNearLeft; }
            set { SetPropertyValue("SPDNearLeft", ref fSPDNearLeft, value); }
        }

        private decimal? fOpticalCenterHeightRight;
        /// <summary>
        /// Optical centre, segment height, decentralization and corneal distance each come as a
        /// right and left pair, with no cross-check between the two sides.
        /// </summary>
        public decimal? OpticalCenterHeightRight {
            get { return fOpticalCenterHeightRight; }
            set { SetPropertyValue("OpticalCenterHeightRight", ref fOpticalCenterHeightRight, value); }
        }

        private decimal? fOpticalCenterHeightLeft;
        public decimal? OpticalCenterHeightLeft {
            get { return fOpticalCenterHeightLeft; }
            set { SetPropertyValue("OpticalCenterHeightLeft", ref fOpticalCenterHeightLeft, value); }
        }

        private decimal? fSegmentHeightRight;
        public decimal? SegmentHeightRight {
            get { return fSegmentHeightRight; }
            set { SetPropertyValue("SegmentHeightRight", ref fSegmentHeightRight, value); }
        }

        private decimal? fSegmentHeightLeft;
        public decimal? SegmentHeightLeft {
            get { return fSegmentHeightLeft; }
            set { SetPropertyValue("SegmentHeightLeft", ref fSegmentHeightLeft, value); }
        }

        private decimal? fDecentralizationRight;
        public decimal? DecentralizationRight {
            get { return fDecentralizationRight; }
            set { SetPropertyValue("DecentralizationRight", ref fDecentralizationRight, value); }
        }

        private decimal? fDecentralizationLeft;
        public decimal? DecentralizationLeft {
            get { return fDecentralizationLeft; }
            set { SetPropertyValue("DecentralizationLeft", ref fDecentralizationLeft, value); }
        }

        private decimal? fCornealDistanceRight;
        public decimal? CornealDistanceRight {
            get { return fCornealDistanceRight; }
            set { SetPropertyValue("CornealDistanceRight", ref fCornealDistanceRight, value); }
        }

        private decimal? fCornealDistanceLeft;
        public decimal? CornealDistanceLeft {
            get { return fCornealDistanceLeft; }
            set { SetPropertyValue("CornealDistanceLeft", ref fCornealDistanceLeft, value); }
        }

        private short? fPantoscopicAngle;
        /// <summary>
        /// Angles are whole numbers in a nullable short; fractional values cannot be stored, and
        /// null means no angle was recorded.
        /// </summary>
        public short? PantoscopicAngle {
            get { return fPantoscopicAngle; }
            set { SetPropertyValue("PantoscopicAngle", ref fPantoscopicAngle, value); }
        }

        private short? fWindingAngle;
        public short? WindingAngle {
            get { return fWindingAngle; }
            set { SetPropertyValue("WindingAngle", ref fWindingAngle, value); }
        }

        private string fClinicalStatusWarnings;
        /// <summary>
        /// SizeAttribute.Unlimited maps the column to the database's unbounded text type, so
        /// warnings of any length are kept without truncation by XPO.
        /// </summary>
        [SizeAttribute(SizeAttribute.Unlimited)]
        public string ClinicalStatusWarnings {
            get { return fClinicalStatusWarnings; }
            set { SetPropertyValue("ClinicalStatusWarnings", ref fClinicalStatusWarnings, value); }
        }

        private string fUserPreliminaryWarnings;
        /// <summary>
        /// Kept separately from ClinicalStatusWarnings, so each warning text can be read or cleared
        /// on its own.
        /// </summary>
        [SizeAttribute(SizeAttribute.Unlimited)]
        public string UserPreliminaryWarnings {
            get { return fUserPreliminaryWarnings; }
            set { SetPropertyValue("UserPreliminaryWarnings", ref fUserPreliminaryWarnings, value); }
        }

        private bool fLiabilityConfirmed;
        /// <summary>
        /// Starts as false on a new object and only changes when a caller sets it.
        /// </summary>
        public bool LiabilityConfirmed {
            get { return fLiabilityConfirmed; }
            set { SetPropertyValue("LiabilityConfirmed", ref fLiabilityConfirmed, value); }
        }

        private string fAdoptedSolutions;
        /// <summary>
        /// Free text with no length limit, like ProvidedIndications and AdditionalInterventions
        /// below.
        /// </summary>
        [SizeAttribute(SizeAttribute.Unlimited)]
        public string AdoptedSolutions {
            get { return fAdoptedSolutions; }
            set { SetPropertyValue("AdoptedSolutions", ref fAdoptedSolutions, value); }
        }

        private string fProvidedIndications;
        [SizeAttribute(SizeAttribute.Unlimited)]
        public string ProvidedIndications {
            get { return fProvidedIndications; }
            set { SetPropertyValue("ProvidedIndications", ref fProvidedIndications, value); }
        }

        private bool fIsTrainingRequired;
        /// <summary>
        /// These three requirement flags are independent non-nullable bools that default to false,
        /// so a new record requires nothing until a caller sets them.
        /// </summary>
        public bool IsTrainingRequired {
            get { return fIsTrainingRequired; }
            set { SetPropertyValue("IsTrainingRequired", ref fIsTrainingRequired, value); }
        }

        private bool fIsPeriodicalControlRequired;
        public bool IsPeriodicalControlRequired {
            get { return fIsPeriodicalControlRequired; }
            set { SetPropertyValue("IsPeriodicalControlRequired", ref fIsPeriodicalControlRequired, value); }
        }

        private bool fIsPeriodicalMaintenanceRequired;
        public bool IsPeriodicalMaintenanceRequired {
            get { return fIsPeriodicalMaintenanceRequired; }
            set { SetPropertyValue("IsPeriodicalMaintenanceRequired", ref fIsPeriodicalMaintenanceRequired, value); }
        }

        private string fProductionType;
        /// <summary>
        /// Five-character code column; ProductionLocationName below allows up to 100 characters of
        /// plain text.
        /// </summary>
        [SizeAttribute(5)]
        public string ProductionType {
            get { return fProductionType; }
            set { SetPropertyValue("ProductionType", ref fProductionType, value); }
        }

        private string fProductionLocationName;
        [SizeAttribute(100)]
        public string ProductionLocationName {
            get { return fProductionLocationName; }
            set { SetPropertyValue("ProductionLocationName", ref fProductionLocationName, value); }
        }

        private string fAdditionalInterventions;
        [SizeAttribute(SizeAttribute.Unlimited)]
        public string AdditionalInterventions {
            get { return fAdditionalInterventions; }
            set { SetPropertyValue("AdditionalInterventions", ref fAdditionalInterventions, value); }
        }

        private string fFilterCategory;
        /// <summary>
        /// Stored as text up to 50 characters, with no fixed set of allowed values enforced here.
        /// </summary>
        [SizeAttribute(50)]
        public string FilterCategory {
            get { return fFilterCategory; }
            set { SetPropertyValue("FilterCategory", ref fFilterCategory, value); }
        }

        private bool? fAllowSendToFactory;
        /// <summary>
        /// Nullable, so callers must handle null explicitly: reading .Value while it is null throws
        /// InvalidOperationException, and treating null as false hides that no choice was made.
        /// </summary>
        public bool? AllowSendToFactory {
            get { return fAllowSendToFactory; }
            set { SetPropertyValue("AllowSendToFactory", ref fAllowSendToFactory, value); }
        }

        /// <summary>
        /// XPO needs this Session constructor both to create new rows and to load stored ones. The
        /// object belongs to the given Session, and it is saved and committed through that Session.
        /// </summary>
        public OrderDetailGlasses(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not when loading rows, so
        /// defaults assigned here would never overwrite stored values; for now it only runs the
        /// base logic.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
