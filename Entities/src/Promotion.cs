namespace Entities.Entities;

public partial class Promotion : ILastUpdateTime
{
    public int PromotionId { get; set; }

    public string? ExternalPromotionCode { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int? PromotionTypeId { get; set; }

    public int? CountryId { get; set; }

    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    public int? CardTypeId { get; set; }

    /// <summary>
    /// NxM: total product quantity required
    /// </summary>
    public byte? NxMtotalProductQty { get; set; }

    /// <summary>
    /// NxM: Effect product quantity
    /// </summary>
    public byte? NxMpromoProductQty { get; set; }

    /// <summary>
    /// Combo Special Price
    /// </summary>
    public decimal? ComboPrice { get; set; }

    /// <summary>
    /// Combo discount percentage or value
    /// </summary>
    public decimal? ComboDiscountValue { get; set; }

    /// <summary>
    /// Combo: product family or sub family
    /// </summary>
    public string? EffectCategory { get; set; }

    /// <summary>
    /// Combo Discount progressive step 1 Quantity/Value minimum
    /// </summary>
    public decimal? TriggerValueStep1 { get; set; }

    /// <summary>
    /// Combo Discount progressive step 1 discount percentage/value
    /// </summary>
    public decimal? EffectValueStep1 { get; set; }

    /// <summary>
    /// Combo Discount progressive step 2 Quantity/Value minimum
    /// </summary>
    public decimal? TriggerValueStep2 { get; set; }

    /// <summary>
    /// Combo Discount progressive step 2 discount percentage/value
    /// </summary>
    public decimal? EffectValueStep2 { get; set; }

    /// <summary>
    /// Combo Discount progressive step 3 Quantity/Value minimum
    /// </summary>
    public decimal? TriggerValueStep3 { get; set; }

    /// <summary>
    /// Combo Discount progressive step 3 discount percentage/value
    /// </summary>
    public decimal? EffectValueStep3 { get; set; }

    public int? EffectVoucherGeneratorId { get; set; }

    /// <summary>
    /// NxM: true = container all required products; false = contains at least one required product 
    /// Combo: true = container all required products; false = contains at least one required product 
    /// Discount: true = contains all required products; false = contains at least one required product 
    /// </summary>
    public bool? ContainsAllProducts { get; set; }

    public bool IsExclusive { get; set; }

    public int? PriorityIndex { get; set; }

    public string? TriggerVoucherCode { get; set; }

    /// <summary>
    /// FLC = FIDELITY CARD COLOR NAME ON TRIGGER
    /// </summary>
    public string? ColorName { get; set; }

    public int? TriggerQuantity { get; set; }

    public bool? ApplyEffectMultipleTimes { get; set; }

    /// <summary>
    /// Value Discount with next possible receipt
    /// </summary>
    public decimal? NextReceiptMinValue { get; set; }

    /// <summary>
    /// promo message for contact cluster, example: anniversary
    /// </summary>
    public string? PromoMessage { get; set; }

    public string? InputType { get; set; }

    public int? Frequency { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public int? TriggerVoucherGeneratorId { get; set; }

    public bool IssueVoucherForTotalDiscountValue { get; set; }

    public int? ComboFidelityPoints { get; set; }

    public string? PromotionLevel { get; set; }

    public string? ContactRequiredFields { get; set; }

    public int? ContactCriteriaId { get; set; }

    public decimal? TriggerValueStep4 { get; set; }

    public decimal? EffectValueStep4 { get; set; }

    public decimal? TriggerValueStep5 { get; set; }

    public decimal? EffectValueStep5 { get; set; }

    public decimal? TriggerValueStep6 { get; set; }

    public decimal? EffectValueStep6 { get; set; }

    public string? CriteriaString { get; set; }

    public string? NxMmode { get; set; }

    public int? ContactClusterId { get; set; }

    public DateTime? MaxSeasonStartDate { get; set; }

    public string? FidelityPointsMultiplier { get; set; }

    public Guid PromotionGuid { get; set; }

    public virtual ContactCluster? ContactCluster { get; set; }

    public virtual ContactCriteria? ContactCriteria { get; set; }

    public virtual Country? Country { get; set; }

    public virtual PromotionType? PromotionType { get; set; }

    public virtual VoucherGenerator? TriggerVoucherGenerator { get; set; }

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    public virtual ICollection<PromotionDetail> PromotionDetails { get; set; } = new List<PromotionDetail>();

    public virtual ICollection<PromotionStore> PromotionStores { get; set; } = new List<PromotionStore>();

    public virtual ICollection<Voucher> Vouchers { get; set; } = new List<Voucher>();
}
