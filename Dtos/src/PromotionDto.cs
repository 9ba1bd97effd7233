/*
 * Holds a promotion header together with child lists of movements, detail rows, exclusions, store
 * settings and vouchers, each created empty. The scalar fields give the dates, type, card, NxM
 * quantities, combo price and discount, and up to six nullable trigger/effect value pairs named
 * Step1 to Step6. StartDate and EndDate are non-nullable DateTime, so an unset instance has both
 * at DateTime.MinValue rather than null.
 */
using System;
using System.Collections.Generic;

namespace Dtos
{
    public class PromotionDto
    {
        
        public int PromotionId { get; set; }

        /// <summary>
        /// Two external codes exist here, ExternalPromotionCode and ExternalCode. Nothing in this
        /// class relates them.
        /// </summary>
        public string ExternalPromotionCode { get; set; }

        
        public string Code { get; set; } = null;

        
        public string Name { get; set; } = null;

        
        public int? PromotionTypeId { get; set; }

        
        public int? CountryId { get; set; }

        
        public DateTime StartDate { get; set; }

        
        public DateTime EndDate { get; set; }

        
        public int? CardTypeId { get; set; }

        
        /// <summary>
        /// Byte, so each NxM quantity ranges from 0 to 255. For example, 300 would not fit.
        /// </summary>
        public byte? NxMtotalProductQty { get; set; }

        
        public byte? NxMpromoProductQty { get; set; }

        
        public decimal? ComboPrice { get; set; }

        
        public decimal? ComboDiscountValue { get; set; }

        
        public string EffectCategory { get; set; }

        
        /// <summary>
        /// Steps 1-3 are declared here and steps 4-6 further down. Because there is no collection,
        /// code that walks the steps must read all six pairs by name.
        /// </summary>
        public decimal? TriggerValueStep1 { get; set; }

        
        public decimal? EffectValueStep1 { get; set; }

        
        public decimal? TriggerValueStep2 { get; set; }

        
        public decimal? EffectValueStep2 { get; set; }

        
        public decimal? TriggerValueStep3 { get; set; }

        
        public decimal? EffectValueStep3 { get; set; }

        
        public int? EffectVoucherGeneratorId { get; set; }

        
        public bool? ContainsAllProducts { get; set; }

        
        /// <summary>
        /// IsExclusive is a plain bool that defaults to false, while many neighbouring flags are
        /// bool? and can be null.
        /// </summary>
        public bool IsExclusive { get; set; }

        
        public int? PriorityIndex { get; set; }

        
        public string TriggerVoucherCode { get; set; }

        
        public string ColorName { get; set; }

        
        public int? TriggerQuantity { get; set; }

        
        public bool? ApplyEffectMultipleTimes { get; set; }

        
        public decimal? NextReceiptMinValue { get; set; }

        
        public string PromoMessage { get; set; }

        
        public string InputType { get; set; }

        
        public int? Frequency { get; set; }

        
        public DateTime? LastUpdateTime { get; set; }

        
        public int? TriggerVoucherGeneratorId { get; set; }

        
        /// <summary>
        /// A plain bool that defaults to false, unlike the nullable flags around it.
        /// </summary>
        public bool IssueVoucherForTotalDiscountValue { get; set; }

        
        public int? ComboFidelityPoints { get; set; }

        
        public string PromotionLevel { get; set; }

        
        public string ContactRequiredFields { get; set; }

        
        public int? ContactCriteriaId { get; set; }

        
        /// <summary>
        /// Continues the step pairs begun at TriggerValueStep1. Each value is nullable, so a
        /// missing step reads null, not zero.
        /// </summary>
        public decimal? TriggerValueStep4 { get; set; }

        
        public decimal? EffectValueStep4 { get; set; }

        
        public decimal? TriggerValueStep5 { get; set; }

        
        public decimal? EffectValueStep5 { get; set; }

        
        public decimal? TriggerValueStep6 { get; set; }

        
        public decimal? EffectValueStep6 { get; set; }

        
        public string CriteriaString { get; set; }

        
        public string NxMmode { get; set; }

        
        public int? ContactClusterId { get; set; }

        
        public DateTime? MaxSeasonStartDate { get; set; }

        
        public string FidelityPointsMultiplier { get; set; }

        
        /// <summary>
        /// Reads Guid.Empty until assigned.
        /// </summary>
        public Guid PromotionGuid { get; set; }

        
        public int? MaxEffectQuantity { get; set; }

        
        public string EffectApplicationOrder { get; set; }

        
        public bool? ApplyOnPromoPriceList { get; set; }

        
        public int? MaxApplyTimes { get; set; }

        
        public bool? UseRegularPrices { get; set; }

        
        public int? StoreBrandId { get; set; }

        
        public bool? RequireFidelityCard { get; set; }

        
        public int? CreateCompanyId { get; set; }

        
        public string ExternalCode { get; set; }

        
        /// <summary>
        /// Each list starts empty, so a new promotion can be filled with Add without first creating
        /// the list.
        /// </summary>
        public List<MovementDto> Movements { get; set; } = new();

        
        public List<PromotionDetailDto> PromotionDetails { get; set; } = new();

        
        public List<PromotionDetailsExcludedDto> PromotionDetailsExcludeds { get; set; } = new();

        
        public List<PromotionStoreDto> PromotionStores { get; set; } = new();

        
        public List<VoucherDto> Vouchers { get; set; } = new();
    }
}
