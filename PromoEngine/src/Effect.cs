namespace PromoEngine
{
    /// <summary>
    /// Allows returning multiple promotion effect categories from a single execution of
    /// Promotions.GetBestEffectsTable() (which itself goes to the DB once per promotion returning
    /// all category effects from it).
    /// </summary>
    public class Effect
    {
        /// <summary>
        /// If zero it's applied to the whole cart, otherwise identifies a CartRows.RowNumber
        /// </summary>        
        public int RowNumber { get; set; }

        /// <summary>        
        /// Promotion identifier
        /// </summary>
        public int? PromotionId { get; set; }

        /// <summary>        
        /// The friendly Name (Description) of the promotion
        /// </summary>
        public string PromotionName { get; set; }

        /// <summary>        
        /// The Code of the promotion FROM THE DATABASE
        /// </summary>
        public string PromotionCode { get; set; }

        /// <summary>
        /// It's a promotion that exclude the others
        /// </summary>
        public bool IsExclusivePromotion { get; set; }

        /// <summary>
        /// Value of the discount to use in the row
        /// </summary>
        public decimal RowDiscountValue { get; set; }

        /// <summary>
        /// Number of points to add to the FidelityCard of the customer
        /// </summary>
        public int FidelityPoints { get; set; }

        /// <summary>
        /// One of the effect categories available in Effects.DiscountCauses
        /// </summary>
        public string EffectCategory { get; set; }

        /// <summary>
        /// The vouchers.Voucher.Code of the voucher (if any) that generated this trigger
        /// </summary>
        public string TriggerVoucherCode { get; set; }

        /// <summary>
        /// One of the effect categories identifiers available in Effects.DiscountCauses.id
        /// </summary>
        public int DiscountCauseId { get; set; }

        /// <summary>
        /// If true the promotion is a Row Discount (i.e.: discount applied to a single row)
        /// </summary>
        public bool IsRowDiscountEffect { get; set; }

        /// <summary>
        /// If true, the promotion applied rowdiscount as a percentage, otherwise a fixed amount
        /// </summary>
        public decimal? RowDiscountPercent { get; set; }

        /// <summary>
        /// If greater than zero identifies the voucher generator to use, when generating a coupon
        /// after applying the effect (i.e.: for BuyXGetY)
        /// </summary>
        public int EffectVoucherGeneratorId { get; set; }

        /// <summary>
        /// Start Cloning this instance
        /// </summary>
        /// <returns>
        /// returns a new instance with the exact same state of this one
        /// WORKS FOR REFERENCE TYPES TOO
        /// </returns>
        internal Effect GetClone()
        {
            var clone = new Effect();
            clone.RowNumber = RowNumber;
            clone.PromotionId = PromotionId;
            clone.PromotionName = PromotionName;
            clone.PromotionCode = PromotionCode;
            clone.IsExclusivePromotion = IsExclusivePromotion;
            clone.RowDiscountValue = RowDiscountValue;
            clone.FidelityPoints = FidelityPoints;
            clone.EffectCategory = EffectCategory;
            clone.TriggerVoucherCode = TriggerVoucherCode;
            clone.DiscountCauseId = DiscountCauseId;
            clone.IsRowDiscountEffect = IsRowDiscountEffect;
            clone.RowDiscountPercent = RowDiscountPercent;
            clone.EffectVoucherGeneratorId = EffectVoucherGeneratorId;

            return clone;
        }

        //End Cloning this instance
    }
}
