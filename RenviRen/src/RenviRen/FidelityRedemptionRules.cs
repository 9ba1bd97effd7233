/*
 * Holds one redemption rule as an XPO row: a point threshold and a value, tied to a redemption
 * type. That tie is an association which FidelityRedemptionTypes lists as
 * FidelityRedemptionRulesCollection. The voucher generator is kept as a bare nullable id instead
 * of a reference, so XPO neither loads a generator object nor pairs this rule with a collection on
 * it.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class FidelityRedemptionRules : XPLiteObject
    {
        public FidelityRedemptionRules(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fFidelityRedemptionRuleId;
        /// <summary>
        /// Auto-increment key assigned by the database on first save; it reads 0 before that.
        /// </summary>
        [Key(true)]
        public int FidelityRedemptionRuleId
        {
            get
            {
                return fFidelityRedemptionRuleId;
            }
            set
            {
                SetPropertyValue<int>("FidelityRedemptionRuleId", ref fFidelityRedemptionRuleId, value);
            }
        }
        FidelityRedemptionTypes fFidelityRedemptionTypeId;
        /// <summary>
        /// Paired by name with FidelityRedemptionTypes.FidelityRedemptionRulesCollection. Setting
        /// the type here adds the rule to that collection, and clearing it removes the rule.
        /// </summary>
        [Association("FidelityRedemptionRulesReferencesFidelityRedemptionTypes")]
        public FidelityRedemptionTypes FidelityRedemptionTypeId
        {
            get
            {
                return fFidelityRedemptionTypeId;
            }
            set
            {
                SetPropertyValue<FidelityRedemptionTypes>("FidelityRedemptionTypeId", ref fFidelityRedemptionTypeId, value);
            }
        }
        int fRequiredPoints;
        public int RequiredPoints
        {
            get { return fRequiredPoints; }
            set { SetPropertyValue<int>("RequiredPoints", ref fRequiredPoints, value); }
        }
        decimal fRedemptionValue;
        public decimal RedemptionValue
        {
            get
            {
                return fRedemptionValue;
            }
            set
            {
                SetPropertyValue<decimal>("RedemptionValue", ref fRedemptionValue, value);
            }
        }
        int? fVoucherGeneratorId;
        /// <summary>
        /// Any integer or null is accepted as stored, since XPO performs no lookup to check that
        /// the id exists.
        /// </summary>
        public int? VoucherGeneratorId
        {
            get { return fVoucherGeneratorId; }
            set { SetPropertyValue<int?>("VoucherGeneratorId", ref fVoucherGeneratorId, value); }
        }
    }

}
