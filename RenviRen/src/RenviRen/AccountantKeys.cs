/*
 * Maps one accountant key to a database row through XPO, with a code, description, value, short
 * type code and a store-day-closure flag, linked to one account type and one category. The
 * collection properties list the rows of other classes that point back at this key. MoneyMovements
 * points at a key through three separate associations and MoneyMovementTypes through three more,
 * so each association gets its own collection. Objects are built with a Session, which loads and
 * saves them.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    using System.Drawing;


    public  class AccountantKeys : XPLiteObject {
        int fAccountantKeyId;
        /// <summary>
        /// The true argument makes XPO generate the integer key when a new object is first saved;
        /// until then a new object holds 0.
        /// </summary>
        [Key(true)]
        public int AccountantKeyId {
            get {
                return fAccountantKeyId;
            }
            set {
                // SetPropertyValue stores the value in the field and raises a change notification
                // when it differs; the string must match the property name for that notification
                // to be right.
                SetPropertyValue<int>("AccountantKeyId", ref fAccountantKeyId, value);
            }
        }
        string fCode;
        /// <summary>
        /// Size sets the column length used when XPO builds the schema, here 50 characters.
        /// </summary>
        [Size(50)]
        public string Code {
            get {
                return fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref fCode, value);
            }
        }
        string fDescription;
        [Size(500)]
        public string Description {
            get {
                return fDescription;
            }
            set {
                SetPropertyValue<string>("Description", ref fDescription, value);
            }
        }
        string fValue;
        [Size(50)]
        public string Value {
            get {
                return fValue;
            }
            set {
                SetPropertyValue<string>("Value", ref fValue, value);
            }
        }
        AccountTypes fAccountTypeId;
        /// <summary>
        /// XPO pairs this reference with the other end by this exact association name; renaming it
        /// on one side only breaks the pairing.
        /// </summary>
        [Association("AccountantKeysReferencesAccountTypes")]
        public AccountTypes AccountTypeId {
            get {
                return fAccountTypeId;
            }
            set {
                SetPropertyValue<AccountTypes>("AccountTypeId", ref fAccountTypeId, value);
            }
        }
        AccountantKeysCategories fAccountantKeyCategoryId;
        [Association("AccountantKeysReferencesAccountantKeysCategories")]
        public AccountantKeysCategories AccountantKeyCategoryId {
            get {
                return fAccountantKeyCategoryId;
            }
            set {
                SetPropertyValue<AccountantKeysCategories>("AccountantKeyCategoryId", ref fAccountantKeyCategoryId, value);
            }
        }
        string fTypeCode;
        [Size(10)]
        public string TypeCode {
            get {
                return fTypeCode;
            }
            set {
                SetPropertyValue<string>("TypeCode", ref fTypeCode, value);
            }
        }
        /// <summary>
        /// A new object starts with false, since AfterConstruction sets nothing.
        /// </summary>
        bool fShowInStoreDayClosure;
        public bool ShowInStoreDayClosure {
            get {
                return fShowInStoreDayClosure;
            }
            set {
                SetPropertyValue<bool>("ShowInStoreDayClosure", ref fShowInStoreDayClosure, value);
            }
        }
        /// <summary>
        /// GetCollection builds the collection on first access and fills it with the rows whose
        /// matching reference points at this key; the string must equal the property name.
        /// </summary>
        [Association("AccountantStoreKeysReferencesAccountantKeys")]
        public XPCollection<AccountantStoreKeys> AccountantStoreKeysCollection {
            get {
                return GetCollection<AccountantStoreKeys>("AccountantStoreKeysCollection");
            }
        }
        /// <summary>
        /// The Cause, Source and Destination suffixes keep three separate MoneyMovements references
        /// apart, so one movement can show up in up to three of these collections for the same key.
        /// </summary>
        [Association("MoneyMovementsReferencesAccountantKeys_Cause")]
        public XPCollection<MoneyMovements> MoneyMovementsCollectionCause {
            get {
                return GetCollection<MoneyMovements>("MoneyMovementsCollectionCause");
            }
        }
        [Association("MoneyMovementsReferencesAccountantKeys_Source")]
        public XPCollection<MoneyMovements> MoneyMovementsCollectionSource {
            get {
                return GetCollection<MoneyMovements>("MoneyMovementsCollectionSource");
            }
        }
        [Association("MoneyMovementsReferencesAccountantKeys_Destination")]
        public XPCollection<MoneyMovements> MoneyMovementsCollectionDestination {
            get {
                return GetCollection<MoneyMovements>("MoneyMovementsCollectionDestination");
            }
        }
        /// <summary>
        /// The three MoneyMovementTypes associations differ only by the suffix on their names, so
        /// each maps to a different reference on the other side.
        /// </summary>
        [Association("MoneyMovementTypesReferencesAccountantKeys")]
        public XPCollection<MoneyMovementTypes> MoneyMovementTypesCollection {
            get {
                return GetCollection<MoneyMovementTypes>("MoneyMovementTypesCollection");
            }
        }
        [Association("MoneyMovementTypesReferencesAccountantKeys1")]
        public XPCollection<MoneyMovementTypes> MoneyMovementTypesCollection1 {
            get {
                return GetCollection<MoneyMovementTypes>("MoneyMovementTypesCollection1");
            }
        }
        [Association("MoneyMovementTypesReferencesAccountantKeys2")]
        public XPCollection<MoneyMovementTypes> MoneyMovementTypesCollection2 {
            get {
                return GetCollection<MoneyMovementTypes>("MoneyMovementTypesCollection2");
            }
        }


        /// <summary>
        /// XPO calls this constructor with the owning Session both when it loads rows and when code
        /// creates new objects.
        /// </summary>
        public AccountantKeys(Session session) : base(session) { }
        /// <summary>
        /// AfterConstruction runs only for objects newly created in code, not for rows loaded from
        /// the database; here it sets no defaults.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

}
