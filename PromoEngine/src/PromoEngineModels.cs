/*
 * Plain data classes describe a voucher check result and a work order. The order header in
 * WorkOrders holds an array of WorkOrderDetails rows and a single WorkOrderSale. Each row can
 * carry its own discounts, customizations and glasses data. Records are linked only by matching
 * Guid values (OrderId, OrderDetailId), and nothing here checks or enforces those links. The only
 * behaviour is in VoucherDocumentData's constructor and in WorkOrderSale's constructor and its
 * TransactionTime setter; every other member just stores what it is given.
 */
namespace PromoEngine
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Xml.Serialization;

    /// <summary>
    /// Flat reply to a voucher check: holder contact data, a security code and a result triple.
    /// BirthDate is held as a string, so no date format is parsed or checked here.
    /// </summary>
    public class ValidateVoucherResponse
    {
        public string VoucherCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string BirthDate { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string BirthPlace { get; set; }
        public string SecurityCode { get; set; }
        /// <summary>
        /// Defaults to 0 when never assigned, so an unset result cannot be told apart from an
        /// explicit 0 by this property alone.
        /// </summary>
        public int ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public string ResultErrorDetails { get; set; }

    }

    /// <summary>
    /// Derives from the non-generic ArrayList, so an instance is both a record and a list. The
    /// constructor makes that list contain the instance itself.
    /// </summary>
    public class VoucherDocumentData : ArrayList
    {
        public string voucherCode { get; set; }
        public string VV { get; set; }
        public string randomCode { get; set; }
        /// <summary>
        /// The voucherValue argument is stored in VV; the other two arguments keep their own names.
        /// </summary>
        public VoucherDocumentData(string voucherCode, string voucherValue, string randomCode)
        {
            this.voucherCode = voucherCode;
            this.VV = voucherValue;
            this.randomCode = randomCode;
            // After construction Count is 1 and element 0 is the same object, so enumerating an
            // instance yields exactly one item whose properties are this object's own. Code that
            // walks list elements recursively will meet this object again inside itself.
            this.Add(this);
        }
    }

    /// <summary>
    /// Order header. Values are stored exactly as assigned and no constructor sets defaults, so
    /// each non-nullable field starts at its type default (0, Guid.Empty, DateTime.MinValue or
    /// false).
    /// </summary>
    public class WorkOrders
    {

        public System.Guid OrderId { get; set; }

        public int OrderNumber { get; set; }

        public string Name { get; set; }

        public string ExternalCode { get; set; }

        public string Barcode { get; set; }

        public int CreateStoreId { get; set; }

        public int CreateCompanyId { get; set; }

        public System.Guid CreateContactId { get; set; }

        public int AlternativeAddressId { get; set; }

        public int DestinationStoreId { get; set; }

        /// <summary>
        /// CreateTime and DeliveryDate are non-nullable, so a missing value shows up as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime CreateTime { get; set; }

        public System.Guid CreateUserId { get; set; }

        public System.DateTime DeliveryDate { get; set; }

        public int PaymentTypeId { get; set; }

        /// <summary>
        /// The nullable timestamps CertifyTime, CloseTime, ExpireTime and CancelTime stay null
        /// until set, which lets callers tell "not happened" apart from a real time.
        /// </summary>
        public System.Nullable<System.DateTime> CertifyTime { get; set; }

        public string Notes { get; set; }
        public System.Nullable<System.DateTime> CloseTime { get; set; }

        public int SupplierCompanyId { get; set; }

        public System.Nullable<System.DateTime> ExpireTime { get; set; }

        public System.Nullable<bool> IsInvoiceMandatory { get; set; }

        public System.Nullable<bool> PrintInvoice { get; set; }

        public System.Nullable<System.DateTime> CancelTime { get; set; }

        /// <summary>
        /// Nullable, unlike the other money fields below, which read 0 when unset.
        /// </summary>
        public System.Nullable<decimal> VoucherValue { get; set; }

        /// <summary>
        /// Totals are stored as supplied; nothing here derives them from the rows in OrderDetails.
        /// </summary>
        public decimal NetValueVatIncluded { get; set; }

        public System.Nullable<short> LastActionIndex { get; set; }

        public decimal TotalGrossValueVatExcluded { get; set; }

        public System.Nullable<System.DateTime> ModifyTime { get; set; }

        public string TrackingNumber { get; set; }

        public decimal GrossValueVatIncluded { get; set; }

        public decimal DiscountValue { get; set; }

        public decimal AdvanceRequiredValue { get; set; }

        public decimal AdvancePayedValue { get; set; }

        public int CurrencyId { get; set; }

        /// <summary>
        /// A raw byte (0 to 255) with no enum attached here.
        /// </summary>
        public byte SaleState { get; set; }

        public System.Nullable<System.DateTime> TransferTime { get; set; }

        public int VatId { get; set; }

        public System.Nullable<bool> PosAllowModifyContact { get; set; }

        public System.Nullable<bool> PosAllowAddProducts { get; set; }

        public System.Nullable<bool> PosAllowChangePrices { get; set; }

        public System.Nullable<bool> PosAllowApplyPromotions { get; set; }

        public string VoucherCode { get; set; }

        public string VoucherUnlockCode { get; set; }

        /// <summary>
        /// Stays null unless assigned, since no constructor creates the array.
        /// </summary>
        public WorkOrderDetails[] OrderDetails { get; set; }

        /// <summary>
        /// Declared as a public field, not a property, so reflection or tooling that reads only
        /// properties will not see it.
        /// </summary>
        public WorkOrderSale OrderSale;
    }

    /// <summary>
    /// One order row. OrderId matches the header's OrderId, and a non-null ParentOrderDetailId
    /// points at another row's OrderDetailId to nest rows under a parent.
    /// </summary>
    public class WorkOrderDetails
    {

        public System.Guid OrderDetailId { get; set; }

        public System.Guid OrderId { get; set; }

        public System.Nullable<int> ItemTemplateId { get; set; }

        public System.Nullable<System.Guid> ParentOrderDetailId { get; set; }

        /// <summary>
        /// A short, so row numbers are limited to at most 32767.
        /// </summary>
        public short OrderDetailRowNumber { get; set; }

        public string RowType { get; set; }

        public string PrintType { get; set; }

        public string OperationType { get; set; }

        public string Barcode { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string ProductFamilyName { get; set; }

        public string ProductFamilyCode { get; set; }

        public string ProductSubfamilyName { get; set; }

        public string ProductSubfamilyCode { get; set; }

        public int StyleId { get; set; }

        public decimal OrderedQuantity { get; set; }

        public string UnitOfMeasureName { get; set; }

        public decimal GrossUnitValueVatIncluded { get; set; }

        public System.Nullable<decimal> DiscountValue { get; set; }

        /// <summary>
        /// Stored independently of GrossUnitValueVatIncluded, OrderedQuantity and DiscountValue; no
        /// product or subtraction is computed here.
        /// </summary>
        public decimal NetRowValueVatIncluded { get; set; }

        public System.Nullable<decimal> OriginalPrice { get; set; }

        public int VatId { get; set; }

        public System.Nullable<decimal> VatRate { get; set; }

        public System.Nullable<decimal> VatValue { get; set; }

        public System.Nullable<short> ActionIndex { get; set; }

        public System.Nullable<short> ActionIndexRowNumber { get; set; }

        /// <summary>
        /// ApprovedQuantity is decimal while WorkApprovedQuantity is a nullable int, so they are
        /// separate values and are not kept in sync.
        /// </summary>
        public decimal ApprovedQuantity { get; set; }

        public System.Nullable<int> WorkApprovedQuantity { get; set; }

        public System.Nullable<System.DateTime> ApproveTime { get; set; }

        public System.Nullable<System.DateTime> ProcessTime { get; set; }

        public System.Nullable<System.DateTime> CloseTime { get; set; }

        public string PAContestCode { get; set; }

        public string PAProjectCode { get; set; }

        public string PADocumentCode { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other dates on the row, so it reads DateTime.MinValue when not
        /// supplied.
        /// </summary>
        public System.DateTime PADocumentDate { get; set; }

        public string PAType { get; set; }

        public string SN { get; set; }

        public string Attribute1 { get; set; }

        public string Attribute2 { get; set; }

        public string Attribute3 { get; set; }

        public string Attribute4 { get; set; }

        public string Attribute5 { get; set; }

        public bool IsOriginalPriceChanged { get; set; }

        public System.Nullable<decimal> DeliveredQuantity { get; set; }

        public System.Nullable<decimal> ReturnedQuantity { get; set; }

        public byte SaleState { get; set; }

        public string Notes { get; set; }

        public System.Nullable<System.DateTime> ModifyTime { get; set; }

        public System.Nullable<System.DateTime> TransferTime { get; set; }

        public System.Nullable<int> TransactionId { get; set; }

        public int SupplierId { get; set; }

        public System.Nullable<System.Guid> ModifyUserId { get; set; }

        public System.Nullable<int> FiscalExpenseTypeId { get; set; }

        public bool MedicalDevice { get; set; }

        /// <summary>
        /// Each of the three child members defaults to null. Children refer back to this row
        /// through their own OrderDetailId.
        /// </summary>
        public WorkOrderDetailDiscounts[] OrderDetailDiscounts { get; set; }

        public WorkOrderDetailCustomizations[] OrderDetailCustomizations { get; set; }

        public WorkOrderDetailGlasses OrderDetailGlasses { get; set; }

    }

    /// <summary>
    /// Discount applied to a row, matched to it by OrderDetailId. The value, promotion and cause
    /// ids are nullable, so any of them may be absent.
    /// </summary>
    public class WorkOrderDetailDiscounts
    {
        public System.Guid OrderDetailId { get; set; }
        public System.Guid OrderDiscountId { get; set; }
        public string DiscountType { get; set; }
        public System.Nullable<decimal> DiscountValue { get; set; }
        public System.Nullable<int> PromotionId { get; set; }
        public Nullable<int> DiscountCauseId { get; set; }
    }
    /// <summary>
    /// Feature id and free-text value pair attached to a row through OrderDetailId.
    /// </summary>
    public class WorkOrderDetailCustomizations
    {

        public System.Guid OrderDetailId { get; set; }

        public System.Guid OrderDetailCustomizationId { get; set; }

        public int FeatureId { get; set; }

        public string FeatureValue { get; set; }

    }

    /// <summary>
    /// Glasses data for one row. Prescription and frame values are strings, so no numeric parsing
    /// or range check happens here, while the fitting measurements further down are decimals and
    /// ints.
    /// </summary>
    public class WorkOrderDetailGlasses
    {

        public System.Guid OrderDetailId { get; set; }

        public System.Guid ClinicalStatusId { get; set; }

        public string GlassesDistanceType { get; set; }

        public bool FrameSuppliedByCustomer { get; set; }

        public string FrameA { get; set; }

        public string FrameB { get; set; }

        public string FrameDE { get; set; }

        public string FrameDistance { get; set; }

        public string FrameSpace { get; set; }

        public string LensSaleType { get; set; }

        public bool LensLeftIsNear { get; set; }

        public bool LensLeftIsIntermediate { get; set; }

        public bool LensLeftIsFar { get; set; }

        public string LensLeftPD { get; set; }

        public string LensLeftHorizontalDecentration { get; set; }

        public string LensLeftHeight { get; set; }

        public string LensLeftSpecialBC { get; set; }

        public string LensLeftVerticalOC { get; set; }

        /// <summary>
        /// Left-eye values are declared with Sphere before Axis, but the right-eye block puts Axis
        /// first; order here does not affect property lookup by name.
        /// </summary>
        public string LensLeftSphere { get; set; }

        public string LensLeftCylinder { get; set; }

        public string LensLeftAxis { get; set; }

        public string LensLeftAdd { get; set; }

        public string LensLeftPrism1 { get; set; }

        public string LensLeftBase1 { get; set; }

        public string LensLeftPrism2 { get; set; }

        public string LensLeftBase2 { get; set; }

        public bool LensRightIsNear { get; set; }

        public bool LensRightIsIntermediate { get; set; }

        public bool LensRightIsFar { get; set; }

        public string LensRightPD { get; set; }

        public string LensRightHorizontalDecentration { get; set; }

        public string LensRightHeight { get; set; }

        public string LensRightSpecialBC { get; set; }

        public string LensRightVerticalOC { get; set; }

        public string LensRightAxis { get; set; }

        public string LensRightSphere { get; set; }

        public string LensRightCylinder { get; set; }

        public string LensRightAdd { get; set; }

        public string LensRightPrism1 { get; set; }

        public string LensRightBase1 { get; set; }

        public string LensRightPrism2 { get; set; }

        public string LensRightBase2 { get; set; }

        public string LensLeftRB { get; set; }

        public string LensRightRB { get; set; }

        public string LensLeftDiameter { get; set; }

        public string LensRightDiameter { get; set; }

        public string LensLeftOpticalZone { get; set; }

        public string LensRightOpticalZone { get; set; }

        public string LensLeftFlange { get; set; }

        public string LensRightFlange { get; set; }

        /// <summary>
        /// These decimals and the two int angles default to 0, so a missing measurement is
        /// indistinguishable from a measured zero.
        /// </summary>
        public decimal LensLength { get; set; }

        public decimal LensHeight { get; set; }

        public decimal Bridge { get; set; }

        public decimal SPDFarRight { get; set; }

        public decimal SPDFarLeft { get; set; }

        public decimal SPDNearRight { get; set; }

        public decimal SPDNearLeft { get; set; }

        public decimal OpticalCenterHeightRight { get; set; }

        public decimal OpticalCenterHeightLeft { get; set; }

        public decimal SegmentHeightRight { get; set; }

        public decimal SegmentHeightLeft { get; set; }

        public decimal DecentralizationRight { get; set; }

        public decimal DecentralizationLeft { get; set; }

        public decimal CornealDistanceRight { get; set; }

        public decimal CornealDistanceLeft { get; set; }

        public int PantoscopicAngle { get; set; }

        public int WindingAngle { get; set; }

        public string ClinicalStatusWarnings { get; set; }

        public string UserPreliminaryWarnings { get; set; }

        public bool LiabilityConfirmed { get; set; }

        public string AdoptedSolutions { get; set; }

        public string ProvidedIndications { get; set; }

        public bool IsTrainingRequired { get; set; }

        public bool IsPeriodicalControlRequired { get; set; }

        public bool IsPeriodicalMaintenanceRequired { get; set; }

        public string ProductionType { get; set; }

        public string ProductionLocationName { get; set; }

        public string AdditionalInterventions { get; set; }

        public string FilterCategory { get; set; }

        public bool AllowSendToFactory { get; set; }
    }

    /// <summary>
    /// Sale and fiscal data for an order. Its constructor fills TransactionDateTime, so a new
    /// instance never holds DateTime.MinValue there.
    /// </summary>
    public class WorkOrderSale
    {

        public Payment[] Payments { get; set; }

        public int StoreId { get; set; }

        public int CashRegister { get; set; }

        public string ActionType { get; set; }

        public System.Nullable<bool> AllowSendToHealthInsurance { get; set; }

        public System.Guid ParentOrderDetailId { get; set; }

        public System.Guid CashierUserId { get; set; }

        public System.Guid ContactId { get; set; }

        public string ContactFiscalCode { get; set; }

        /// <summary>
        /// TotalAmount, VoucherValue and RestValue are stored independently; no difference or sum
        /// is computed here.
        /// </summary>
        public decimal TotalAmount { get; set; }

        public System.Nullable<decimal> VoucherValue { get; set; }

        public decimal RestValue { get; set; }

        public int TransactionNumber { get; set; }

        public int TransactionSign { get; set; }

        public int ReceiptFiscalNumber { get; set; }

        public string ReceiptLines { get; set; }

        /// <summary>
        /// Nullable, so a sale without a report number can leave it null.
        /// </summary>
        public Nullable<int> ZReportNumber { get; set; }

        public string FiscalPrinterSN { get; set; }

        /// <summary>
        /// Write-only input kept for the 14-digit text form. A value parses only when it matches
        /// yyyyMMddHHmmss exactly under the invariant culture; separators, extra or missing digits,
        /// or null all fall back to DateTime.Now. A bad input is therefore recorded silently as the
        /// time of assignment, and with DateTimeStyles.None the parsed result has Kind Unspecified.
        /// </summary>
        [Obsolete("Use TransactionDateTime")]
        public string TransactionTime { set { DateTime t; if (value != null && DateTime.TryParseExact(value, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out t)) TransactionDateTime = t; else TransactionDateTime = DateTime.Now; } }

        /// <summary>
        /// The value that TransactionTime writes into. It can also be set directly, and it is the
        /// only way to read the time back.
        /// </summary>
        public DateTime TransactionDateTime { get; set; }

        public bool HasLotteryCode { get; set; }

        public Guid? FidelityCardId { get; set; }

        public PaybackCard PaybackCard { get; set; }

        /// <summary>
        /// Sets the local time at construction; this is not the transaction time unless a caller or
        /// the TransactionTime setter overwrites it.
        /// </summary>
        public WorkOrderSale() { TransactionDateTime = DateTime.Now; }
    }
}
