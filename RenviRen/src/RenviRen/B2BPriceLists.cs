/*
 * Stores price agreements between two companies as XPO objects: a header links a source and a
 * destination company, a destination contact, a price list and a consignment price list, and holds
 * a validity period with four adjustment rates. Detail rows hang off the header and narrow a rule
 * by product family, subfamily, producer and producer line, each with a rule type, optional
 * discount and price, and a priority. The code only holds these values; nothing here applies them.
 * Header and details are joined by the association B2BPriceListDetailsReferencesB2BPriceLists,
 * whose two ends must keep that exact name.
 */
using System;
using DevExpress.Xpo;
namespace RenviRen;
     
/// <summary>
/// One line of a header; the four product references may each be null, and nothing here requires
/// any of them to be set.
/// </summary>
public class B2BPriceListDetails : XPLiteObject {
    private int fB2BPriceListDetailId;
    [Key(true)]
    public int B2BPriceListDetailId { get => fB2BPriceListDetailId; set => SetPropertyValue(nameof(B2BPriceListDetailId), ref fB2BPriceListDetailId, value); }
    public B2BPriceListDetails(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    B2BPriceLists fB2BPriceListId;
    [Association(@"B2BPriceListDetailsReferencesB2BPriceLists")]
    public B2BPriceLists B2BPriceListId { get => fB2BPriceListId; set => SetPropertyValue(nameof(B2BPriceListId), ref fB2BPriceListId, value); }
    /// <summary>
    /// These four references have no Association attribute, so the referenced classes hold no
    /// collection of detail lines, while XPO still stores the referenced key in a column.
    /// </summary>
    ProductFamilies fProductFamilyId;
    public ProductFamilies ProductFamilyId { get => fProductFamilyId; set => SetPropertyValue(nameof(ProductFamilyId), ref fProductFamilyId, value); }
    ProductSubfamilies fProductSubfamilyId;
    public ProductSubfamilies ProductSubfamilyId { get => fProductSubfamilyId; set => SetPropertyValue(nameof(ProductSubfamilyId), ref fProductSubfamilyId, value); }
    Producers fProducerId;
    public Producers ProducerId { get => fProducerId; set => SetPropertyValue(nameof(ProducerId), ref fProducerId, value); }
    ProducerLines fProducerLineId;
    public ProducerLines ProducerLineId { get => fProducerLineId; set => SetPropertyValue(nameof(ProducerLineId), ref fProducerLineId, value); }
    /// <summary>
    /// A single Char; a new line holds '\0' until set.
    /// </summary>
    Char fRuleType;
    public Char RuleType { get => fRuleType; set => SetPropertyValue(nameof(RuleType), ref fRuleType, value); }
    /// <summary>
    /// Nullable, so an absent value is kept apart from zero; the same holds for Price.
    /// </summary>
    Decimal? fDiscount;
    public Decimal? Discount { get => fDiscount; set => SetPropertyValue(nameof(Discount), ref fDiscount, value); }
    Decimal? fPrice;
    public Decimal? Price { get => fPrice; set => SetPropertyValue(nameof(Price), ref fPrice, value); }
    /// <summary>
    /// Defaults to 0 on a new line.
    /// </summary>
    int fPriority;
    public int Priority { get => fPriority; set => SetPropertyValue(nameof(Priority), ref fPriority, value); }
}
     
public class B2BPriceLists : XPLiteObject {
    private int fB2BPriceListId;
    [Key(true)]
    public int B2BPriceListId { get => fB2BPriceListId; set => SetPropertyValue(nameof(B2BPriceListId), ref fB2BPriceListId, value); }
    public B2BPriceLists(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    /// <summary>
    /// Companies is referenced twice, so each end has its own association name; the suffix 1 tells
    /// the destination link apart, as for the two PriceLists links.
    /// </summary>
    Companies fSourceCompanyId;
    [Association(@"B2BPriceListsReferencesCompanies")]
    public Companies SourceCompanyId { get => fSourceCompanyId; set => SetPropertyValue(nameof(SourceCompanyId), ref fSourceCompanyId, value); }
    Companies fDestinationCompanyId;
    [Association(@"B2BPriceListsReferencesCompanies1")]
    public Companies DestinationCompanyId { get => fDestinationCompanyId; set => SetPropertyValue(nameof(DestinationCompanyId), ref fDestinationCompanyId, value); }
    PriceLists fPriceListId;
    [Association(@"B2BPriceListsReferencesPriceLists")]
    public PriceLists PriceListId { get => fPriceListId; set => SetPropertyValue(nameof(PriceListId), ref fPriceListId, value); }
    /// <summary>
    /// Non-nullable dates: a new header starts at DateTime.MinValue for both until set.
    /// </summary>
    DateTime fStartDate;
    public DateTime StartDate { get => fStartDate; set => SetPropertyValue(nameof(StartDate), ref fStartDate, value); }
    DateTime fEndDate;
    public DateTime EndDate { get => fEndDate; set => SetPropertyValue(nameof(EndDate), ref fEndDate, value); }
    String fNotes;
    [Size(500)]
    public String Notes { get => fNotes; set => SetPropertyValue(nameof(Notes), ref fNotes, value); }
    /// <summary>
    /// The four rates are non-nullable decimals that start at 0; which one applies to a given sale
    /// is not decided here.
    /// </summary>
    Decimal fAdjustmentRate;
    public Decimal AdjustmentRate { get => fAdjustmentRate; set => SetPropertyValue(nameof(AdjustmentRate), ref fAdjustmentRate, value); }
    Decimal fPromoAdjustmentRate;
    public Decimal PromoAdjustmentRate { get => fPromoAdjustmentRate; set => SetPropertyValue(nameof(PromoAdjustmentRate), ref fPromoAdjustmentRate, value); }
    Decimal fConsignmentAdjustmentRate;
    public Decimal ConsignmentAdjustmentRate { get => fConsignmentAdjustmentRate; set => SetPropertyValue(nameof(ConsignmentAdjustmentRate), ref fConsignmentAdjustmentRate, value); }
    Decimal fConsignmentPromoAdjustmentRate;
    public Decimal ConsignmentPromoAdjustmentRate { get => fConsignmentPromoAdjustmentRate; set => SetPropertyValue(nameof(ConsignmentPromoAdjustmentRate), ref fConsignmentPromoAdjustmentRate, value); }
    Contacts fDestinationContactId;
    [Association(@"DestinationContactId")]
    public Contacts DestinationContactId { get => fDestinationContactId; set => SetPropertyValue(nameof(DestinationContactId), ref fDestinationContactId, value); }
    PriceLists fConsignmentPriceListId;
    [Association(@"B2BPriceListsReferencesPriceLists1")]
    public PriceLists ConsignmentPriceListId { get => fConsignmentPriceListId; set => SetPropertyValue(nameof(ConsignmentPriceListId), ref fConsignmentPriceListId, value); }
    /// <summary>
    /// Adding a detail to this collection sets its B2BPriceListId to this header.
    /// </summary>
    [Association(@"B2BPriceListDetailsReferencesB2BPriceLists")]
    public XPCollection<B2BPriceListDetails> B2BPriceListDetails { get { return GetCollection<B2BPriceListDetails>(nameof(B2BPriceListDetails)); } }
}
