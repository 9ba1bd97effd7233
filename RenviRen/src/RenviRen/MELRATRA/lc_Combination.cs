/*
 * Maps the lc.Combination table. Each row ties one lens type and up to three options, held as
 * object references, to six-character base-lens and coating codes, a five-character tint code and
 * a deliverability number. XPO stores each reference as the key of the referenced row and loads it
 * back as an lc_LensType or lc_Options object, so assigning one links rows rather than copying
 * data.
 */
namespace RenviRen.MELRATRA {
    using DevExpress.Xpo;
    
    [Persistent("lc.Combination")]
    public class lc_Combination : XPLiteObject {
        private int fCombinationId;
        private lc_LensType fLensTypeId;
        private lc_Options fOptionId1;
        private lc_Options fOptionId2;
        private lc_Options fOptionId3;
        private string fManCodeBaseLens;
        private short fDeliverability;
        private string fManCodeCoating1;
        private string fManCodeCoating2;
        private string fManCodeCoating3;
        private string fManCodeTint;
        public lc_Combination(Session session) : 
                base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// The database generates this key on the first save, and until then it reads 0.
        /// </summary>
        [Key(true)]
        public int CombinationId {
            get {
                return this.fCombinationId;
            }
            set {
                SetPropertyValue<int>("CombinationId", ref this.fCombinationId, value);
            }
        }
        /// <summary>
        /// This reference may be null. Assigning an object from another session is not allowed by
        /// XPO.
        /// </summary>
        [Association()]
        public lc_LensType LensTypeId {
            get {
                return this.fLensTypeId;
            }
            set {
                SetPropertyValue<lc_LensType>("LensTypeId", ref this.fLensTypeId, value);
            }
        }
        /// <summary>
        /// Each of the three option references has its own association name. XPO needs the separate
        /// names to tell apart several links between the same two classes. Any collection on
        /// lc_Options that should list these rows must use the matching name exactly.
        /// </summary>
        [Association(@"lc_CombinationReferenceslc_Options")]
        public lc_Options OptionId1 {
            get {
                return this.fOptionId1;
            }
            set {
                SetPropertyValue<lc_Options>("OptionId1", ref this.fOptionId1, value);
            }
        }
        /// <summary>
        /// This is the second option slot. It can be null independently of the first and third, so
        /// the slots need not be filled in order.
        /// </summary>
        [Association(@"lc_CombinationReferenceslc_Options1")]
        public lc_Options OptionId2 {
            get {
                return this.fOptionId2;
            }
            set {
                SetPropertyValue<lc_Options>("OptionId2", ref this.fOptionId2, value);
            }
        }
        [Association(@"lc_CombinationReferenceslc_Options2")]
        public lc_Options OptionId3 {
            get {
                return this.fOptionId3;
            }
            set {
                SetPropertyValue<lc_Options>("OptionId3", ref this.fOptionId3, value);
            }
        }
        /// <summary>
        /// The base-lens code is a six-character column, the same width as the coating codes.
        /// </summary>
        [Size(6)]
        public string ManCodeBaseLens {
            get {
                return this.fManCodeBaseLens;
            }
            set {
                SetPropertyValue<string>("ManCodeBaseLens", ref this.fManCodeBaseLens, value);
            }
        }
        /// <summary>
        /// The value is stored as a plain short, and this class does not restrict its range.
        /// </summary>
        public short Deliverability {
            get {
                return this.fDeliverability;
            }
            set {
                SetPropertyValue<short>("Deliverability", ref this.fDeliverability, value);
            }
        }
        [Size(6)]
        public string ManCodeCoating1 {
            get {
                return this.fManCodeCoating1;
            }
            set {
                SetPropertyValue<string>("ManCodeCoating1", ref this.fManCodeCoating1, value);
            }
        }
        [Size(6)]
        public string ManCodeCoating2 {
            get {
                return this.fManCodeCoating2;
            }
            set {
                SetPropertyValue<string>("ManCodeCoating2", ref this.fManCodeCoating2, value);
            }
        }
        [Size(6)]
        public string ManCodeCoating3 {
            get {
                return this.fManCodeCoating3;
            }
            set {
                SetPropertyValue<string>("ManCodeCoating3", ref this.fManCodeCoating3, value);
            }
        }
        /// <summary>
        /// The tint code is one character narrower than the other code columns: Size(5) against
        /// Size(6).
        /// </summary>
        [Size(5)]
        public string ManCodeTint {
            get {
                return this.fManCodeTint;
            }
            set {
                SetPropertyValue<string>("ManCodeTint", ref this.fManCodeTint, value);
            }
        }
    }
}
