namespace RenviRen.MELRATRA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;

    [PersistentAttribute(@"lc.ProductGroup")]
    public class lc_ProductGroup : XPLiteObject {
        private int fProductGroupId;
        public lc_ProductGroup(Session session):base(session) {}
        public override void AfterConstruction() { base.AfterConstruction();}
        [Key(true)]
        public int ProductGroupId {
            get { return fProductGroupId; }
            set { SetPropertyValue("ProductGroupId", ref fProductGroupId, value); }
        }
        /// <summary>
        /// ProductType is a decimal here but a short in lc_OrderOptions, so matching the two needs
        /// a conversion.
        /// </summary>
        private decimal fProductType;
        public decimal ProductType {
            get { return fProductType; }
            set { SetPropertyValue("ProductType", ref fProductType, value); }
        }
        private string fManufacturerCodeLensOrCoating;
        [Size(6)]
        public string ManufacturerCodeLensOrCoating {
            get { return fManufacturerCodeLensOrCoating; }
            set { SetPropertyValue("ManufacturerCodeLensOrCoating", ref fManufacturerCodeLensOrCoating, value); }
        }
        private string fProductGroupName;
        [Size(30)]
        public string ProductGroupName {
            get { return fProductGroupName; }
            set { SetPropertyValue("ProductGroupName", ref fProductGroupName, value); }
        }
    }

}
