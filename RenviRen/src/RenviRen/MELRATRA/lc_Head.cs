/*
 * Maps the lc.Head table as a name/value list. Each row stores a value of up to 200 characters
 * under a field name of up to 30 characters, and that field name is itself the primary key.
 */
namespace RenviRen.MELRATRA {
    using DevExpress.Xpo;
    
    [Persistent("lc.Head")]
    public class lc_Head : XPLiteObject {
        private string fFieldname;
        private string fFieldvalue;
        public lc_Head(Session session) : 
                base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key() without true means the database does not generate the key. Fieldname must
        /// therefore be set before saving and must differ from every other row's.
        /// </summary>
        [Key()]
        [Size(30)]
        public string Fieldname {
            get {
                return this.fFieldname;
            }
            set {
                SetPropertyValue<string>("Fieldname", ref this.fFieldname, value);
            }
        }
        [Size(200)]
        public string Fieldvalue {
            get {
                return this.fFieldvalue;
            }
            set {
                SetPropertyValue<string>("Fieldvalue", ref this.fFieldvalue, value);
            }
        }
    }
}
