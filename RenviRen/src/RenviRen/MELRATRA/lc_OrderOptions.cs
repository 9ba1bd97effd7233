namespace RenviRen.MELRATRA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;

    [PersistentAttribute(@"lc.OrderOptions")]
    public class lc_OrderOptions : XPLiteObject {
        private int fOrderOptionId;
        public lc_OrderOptions(Session session):base(session) {}
        public override void AfterConstruction() { base.AfterConstruction();}
        [Key(true)]
        public int OrderOptionId {
            get { return fOrderOptionId; }
            set { SetPropertyValue("OrderOptionId", ref fOrderOptionId, value); }
        }
        private short fProductType;
        public short ProductType {
            get { return fProductType; }
            set { SetPropertyValue("ProductType", ref fProductType, value); }
        }
        private string fManufacturerCodeLensOrCoating;
        [Size(6)]
        public string ManufacturerCodeLensOrCoating {
            get { return fManufacturerCodeLensOrCoating; }
            set { SetPropertyValue("ManufacturerCodeLensOrCoating", ref fManufacturerCodeLensOrCoating, value); }
        }
        private short fFieldType;
        public short FieldType {
            get { return fFieldType; }
            set { SetPropertyValue("FieldType", ref fFieldType, value); }
        }
        /// <summary>
        /// Priority is only stored here, and nothing in this class sorts or compares rows by it.
        /// </summary>
        private short fPriority;
        public short Priority {
            get { return fPriority; }
            set { SetPropertyValue("Priority", ref fPriority, value); }
        }
    }

}
