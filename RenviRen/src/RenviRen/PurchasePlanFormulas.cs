/*
 * Stores a named formula text together with a sheet name, keyed by an identity integer. The class
 * has no associations; it is a standalone table that other code reads.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class PurchasePlanFormulas : XPLiteObject {
        private int fPurchasePlanFormulaId;
        private string fName;
        private string fFormula;
        private string fSheetName;
        public PurchasePlanFormulas(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int PurchasePlanFormulaId {
            get { return fPurchasePlanFormulaId; }
            set { SetPropertyValue<int>(nameof(PurchasePlanFormulaId), ref fPurchasePlanFormulaId, value); }
        }
        [Size(255)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// Unlimited size maps to a large text column, so formulas of any length are kept whole.
        /// Nothing in this class parses or checks them.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Formula {
            get { return fFormula; }
            set { SetPropertyValue<string>(nameof(Formula), ref fFormula, value); }
        }
        [Size(500)]
        public string SheetName {
            get { return fSheetName; }
            set { SetPropertyValue<string>(nameof(SheetName), ref fSheetName, value); }
        }
    }
}
