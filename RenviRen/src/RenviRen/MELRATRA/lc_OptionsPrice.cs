/*
 * Maps a row of lc.OptionsPrice to an XPO object. It ties an lc_LensType and an lc_Options row to
 * base-lens and coating codes, two byte-sized selectors, four material flags and five short price
 * columns. Both references are XPO associations, so each row appears in the matching collections
 * on its lens type and its option. Setters go through SetPropertyValue for change tracking, and
 * the class computes nothing, so choosing among Price1 to Price5 is left to callers.
 */
namespace RenviRen.MELRATRA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;

    [PersistentAttribute(@"lc.OptionsPrice")]
    public class lc_OptionsPrice : XPLiteObject {
        private int fOptionPriceId;
        public lc_OptionsPrice(Session session):base(session) {}
        public override void AfterConstruction() { base.AfterConstruction();}
        /// <summary>
        /// The key is generated by the database on first save, so new objects read 0 until then.
        /// </summary>
        [Key(true)]
        public int OptionPriceId {
            get { return fOptionPriceId; }
            set { SetPropertyValue("OptionPriceId", ref fOptionPriceId, value); }
        }
        private lc_LensType fLensTypeId;
        /// <summary>
        /// This association and the one on OptionId use different names, so XPO keeps them as two
        /// independent links.
        /// </summary>
        [Association(@"lc_OptionsPriceReferenceslc_LensType")]
        public lc_LensType LensTypeId {
            get { return fLensTypeId; }
            set { SetPropertyValue("LensTypeId", ref fLensTypeId, value); }
        }
        private lc_Options fOptionId;
        [Association(@"lc_OptionsPriceReferenceslc_Options")]
        public lc_Options OptionId {
            get { return fOptionId; }
            set { SetPropertyValue("OptionId", ref fOptionId, value); }
        }
        private string fManCodeBaseLens;
        [Size(6)]
        public string ManCodeBaseLens {
            get { return fManCodeBaseLens; }
            set { SetPropertyValue("ManCodeBaseLens", ref fManCodeBaseLens, value); }
        }
        private string fManCodeCoating;
        [Size(6)]
        public string ManCodeCoating {
            get { return fManCodeCoating; }
            set { SetPropertyValue("ManCodeCoating", ref fManCodeCoating, value); }
        }
        /// <summary>
        /// SpericalToric has no Persistent attribute overriding its column, so renaming the
        /// property also renames the mapped column.
        /// </summary>
        private byte fSpericalToric;
        public byte SpericalToric {
            get { return fSpericalToric; }
            set { SetPropertyValue("SpericalToric", ref fSpericalToric, value); }
        }
        private byte fSingleVisionMultifocals;
        public byte SingleVisionMultifocals {
            get { return fSingleVisionMultifocals; }
            set { SetPropertyValue("SingleVisionMultifocals", ref fSingleVisionMultifocals, value); }
        }
        /// <summary>
        /// The four For* flags are independent booleans, so a row may apply to several materials or
        /// to none.
        /// </summary>
        private bool fForGlass;
        public bool ForGlass {
            get { return fForGlass; }
            set { SetPropertyValue("ForGlass", ref fForGlass, value); }
        }
        private bool fForPlastic;
        public bool ForPlastic {
            get { return fForPlastic; }
            set { SetPropertyValue("ForPlastic", ref fForPlastic, value); }
        }
        private bool fForPolycarbonate;
        public bool ForPolycarbonate {
            get { return fForPolycarbonate; }
            set { SetPropertyValue("ForPolycarbonate", ref fForPolycarbonate, value); }
        }
        private bool fForTrivex;
        public bool ForTrivex {
            get { return fForTrivex; }
            set { SetPropertyValue("ForTrivex", ref fForTrivex, value); }
        }
        /// <summary>
        /// Prices are shorts, so each is limited to -32768..32767 with no fractional part.
        /// </summary>
        private short fPrice1;
        public short Price1 {
            get { return fPrice1; }
            set { SetPropertyValue("Price1", ref fPrice1, value); }
        }
        private short fPrice2;
        public short Price2 {
            get { return fPrice2; }
            set { SetPropertyValue("Price2", ref fPrice2, value); }
        }
        private short fPrice3;
        public short Price3 {
            get { return fPrice3; }
            set { SetPropertyValue("Price3", ref fPrice3, value); }
        }
        private short fPrice4;
        public short Price4 {
            get { return fPrice4; }
            set { SetPropertyValue("Price4", ref fPrice4, value); }
        }
        private short fPrice5;
        public short Price5 {
            get { return fPrice5; }
            set { SetPropertyValue("Price5", ref fPrice5, value); }
        }
    }

}
