/*
 * Carries a promotion's header and its store list as a plain value type, and names the three
 * purposes the entry form can be opened for. Being a struct, each assignment or return copies
 * every field, but StoresList is a reference, so copies still share one list and a change to its
 * contents shows through all of them.
 */
using System;
using System.Collections.Generic;

namespace BackOffice
{
    /// <summary>
    /// What NewPromotionForm hands back to PromoEditorForm: the promotion's header as entered, and the stores it applies to.
    /// </summary>
    public struct PromotionHeader
    {
        public bool IsNewPromo;
        public bool IsDuplicatePromo;
        public string PromotionName;
        public string PromotionCode;
        public int? CountyId;
        public int PromotionTypeId;
        public int? CardTypeId;
        public DateTime StartDate;
        public DateTime EndDate;
        /// <summary>
        /// In default(PromotionHeader) this is null, the bool flags false and both dates
        /// DateTime.MinValue, so readers must handle a missing list.
        /// </summary>
        public List<DataSources.StoreSelectorDataSet.StoresRow> StoresList;
        public int? NxMTotalProductQty;
        public int? NxMPromoProductQty;
        public string PromoMessage;
        public int? Frequency;
        public string InputType;
        public string EffectCategory;
        public bool ContainsAllProducts;
        public int? PriorityIndex;
        public bool IsExclusive;
        public string ColorName;
        public int? EffectVoucherGeneratorId;
        public decimal? ComboPrice;
        public decimal? ComboDiscountValue;
        public int? ComboFidelityPoints;
        public int? TriggerQuantity;
        public int? TriggerVoucherGeneratorId;
        public bool IssueVoucherForTotalDiscountValue;
        public bool ApplyEffectMultipleTimes;
        public decimal? TriggerValue1;
        public decimal? TriggerValue2;
        public decimal? TriggerValue3;
        public decimal? TriggerValue4;
        public decimal? TriggerValue5;
        public decimal? TriggerValue6;
        public decimal? EffectValue1;
        public decimal? EffectValue2;
        public decimal? EffectValue3;
        public decimal? EffectValue4;
        public decimal? EffectValue5;
        public decimal? EffectValue6;
    }

    /// <summary>
    /// What NewPromotionForm is opened for.
    /// </summary>
    public enum PromotionAction
    {
        /// <summary>
        /// Values number from zero in declaration order (CreatePromo 0, EditPromo 1, DuplicatePromo
        /// 2); reordering them changes the integer behind each.
        /// </summary>
        CreatePromo,
        EditPromo,
        DuplicatePromo
    }
}
