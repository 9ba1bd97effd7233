/*
 * Holds one pricing rule per XPO row: a currency, a decimal range from RangeStart to RangeEnd, a
 * round step, a round-mode string of up to ten characters and an offset. The class only stores
 * these values. It applies no rounding and does not compare RangeStart with RangeEnd, so the code
 * that reads the rules has to carry that logic.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class PriceRules : XPLiteObject
    {
        int fPriceRuleId;
        public PriceRules(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int PriceRuleId
        {
            get { return fPriceRuleId; }
            set { SetPropertyValue<int>(nameof(PriceRuleId), ref fPriceRuleId, value); }
        }
        Currencies fCurrencyId;
        [Size(3), Association(@"PriceRulesReferencesCurrencies")]
        public Currencies CurrencyId
        {
            get { return fCurrencyId; }
            set { SetPropertyValue<Currencies>(nameof(CurrencyId), ref fCurrencyId, value); }
        }
        decimal fRangeStart;
        public decimal RangeStart
        {
            get { return fRangeStart; }
            set { SetPropertyValue<decimal>(nameof(RangeStart), ref fRangeStart, value); }
        }
        decimal fRangeEnd;
        public decimal RangeEnd
        {
            get { return fRangeEnd; }
            set { SetPropertyValue<decimal>(nameof(RangeEnd), ref fRangeEnd, value); }
        }
        /// <summary>
        /// There is no precision attribute on this or the other decimal properties, so XPO's
        /// default decimal column mapping applies.
        /// </summary>
        decimal fRoundStep;
        public decimal RoundStep
        {
            get { return fRoundStep; }
            set { SetPropertyValue<decimal>(nameof(RoundStep), ref fRoundStep, value); }
        }
        string fRoundMode;
        [Size(10)]
        public string RoundMode
        {
            get { return fRoundMode; }
            set { SetPropertyValue<string>(nameof(RoundMode), ref fRoundMode, value); }
        }
        decimal fOffset;
        public decimal Offset
        {
            get { return fOffset; }
            set { SetPropertyValue<decimal>(nameof(Offset), ref fOffset, value); }
        }

    }

}
