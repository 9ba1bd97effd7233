namespace RenviRen {
    using DevExpress.Xpo;
    using System.Drawing;


    public  class AccountantKeysCategories : XPLiteObject {
        int fAccountantKeyCategoryId;
        [Key(true)]
        public int AccountantKeyCategoryId {
            get {
                return fAccountantKeyCategoryId;
            }
            set {
                SetPropertyValue<int>("AccountantKeyCategoryId", ref fAccountantKeyCategoryId, value);
            }
        }
        string fCode;
        [Size(50)]
        public string Code {
            get {
                return fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref fCode, value);
            }
        }
        string fName;
        /// <summary>
        /// Name has no Size attribute, so XPO uses its default string column length.
        /// </summary>
        public string Name {
            get {
                return fName;
            }
            set {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }
        /// <summary>
        /// The association name matches the one on AccountantKeys.AccountantKeyCategoryId, so XPO
        /// keeps this collection and that reference in step.
        /// </summary>
        [Association("AccountantKeysReferencesAccountantKeysCategories")]
        public XPCollection<AccountantKeys> AccountantKeysCollection {
            get {
                return GetCollection<AccountantKeys>("AccountantKeysCollection");
            }
        }


        public AccountantKeysCategories(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

}
