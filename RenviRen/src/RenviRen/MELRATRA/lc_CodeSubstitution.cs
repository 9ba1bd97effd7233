/*
 * Maps rows of the lc.CodeSubstitution table to XPO objects keyed by a database-generated integer.
 * Each row holds a product type and an action number as shorts, a six-character manufacturer code,
 * and three more six-character code columns. The class has no logic of its own. Reads return the
 * backing fields, and writes go through SetPropertyValue, so the owning session tracks changes and
 * saves them on commit.
 */
namespace RenviRen.MELRATRA {
    using System;
    using DevExpress.Xpo;
    
    [Persistent("lc.CodeSubstitution")]
    public class lc_CodeSubstitution : XPLiteObject {
        private int fCodeSubstitutionId;
        private short fProductType;
        private string fManufacturerCodeLensOrOldCoating;
        private short fAction;
        private string fManufacturerCodeLensOrOldCoatingNew1;
        private string fManufacturerCodeLensOrOldCoatingNew2;
        private string fManufacturerCodeLensOrOldCoatingNew3;
        public lc_CodeSubstitution(Session session) : 
                base(session) {
        }
        /// <summary>
        /// AfterConstruction runs only for newly created objects, not for ones loaded from the
        /// table. Defaults for new rows belong here, after the base call.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key(true) lets the database assign the value on the first save, so a new object reads 0
        /// until it has been committed.
        /// </summary>
        [Key(true)]
        public int CodeSubstitutionId {
            get {
                return this.fCodeSubstitutionId;
            }
            set {
                SetPropertyValue<int>("CodeSubstitutionId", ref this.fCodeSubstitutionId, value);
            }
        }
        public short ProductType {
            get {
                return this.fProductType;
            }
            set {
                SetPropertyValue<short>("ProductType", ref this.fProductType, value);
            }
        }
        /// <summary>
        /// Size(6) fixes the column width at six characters, and nothing in this class checks the
        /// length before saving. The three New columns below use the same width.
        /// </summary>
        [Size(6)]
        public string ManufacturerCodeLensOrOldCoating {
            get {
                return this.fManufacturerCodeLensOrOldCoating;
            }
            set {
                SetPropertyValue<string>("ManufacturerCodeLensOrOldCoating", ref this.fManufacturerCodeLensOrOldCoating, value);
            }
        }
        /// <summary>
        /// The value is stored as a plain short, and this class does not limit it to any set of
        /// values.
        /// </summary>
        public short Action {
            get {
                return this.fAction;
            }
            set {
                SetPropertyValue<short>("Action", ref this.fAction, value);
            }
        }
        [Size(6)]
        public string ManufacturerCodeLensOrOldCoatingNew1 {
            get {
                return this.fManufacturerCodeLensOrOldCoatingNew1;
            }
            set {
                SetPropertyValue<string>("ManufacturerCodeLensOrOldCoatingNew1", ref this.fManufacturerCodeLensOrOldCoatingNew1, value);
            }
        }
        [Size(6)]
        public string ManufacturerCodeLensOrOldCoatingNew2 {
            get {
                return this.fManufacturerCodeLensOrOldCoatingNew2;
            }
            set {
                SetPropertyValue<string>("ManufacturerCodeLensOrOldCoatingNew2", ref this.fManufacturerCodeLensOrOldCoatingNew2, value);
            }
        }
        [Size(6)]
        public string ManufacturerCodeLensOrOldCoatingNew3 {
            get {
                return this.fManufacturerCodeLensOrOldCoatingNew3;
            }
            set {
                SetPropertyValue<string>("ManufacturerCodeLensOrOldCoatingNew3", ref this.fManufacturerCodeLensOrOldCoatingNew3, value);
            }
        }
    }
}
