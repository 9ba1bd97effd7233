/*
 * Stores a per-store value and description for an accountant key. It links one AccountantKeys row
 * and one Stores row through named associations, so each of those can list these entries.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
	public class AccountantStoreKeys : XPLiteObject {
        int fAccountantStoreKeyId;
        [Key(true)]
        public int AccountantStoreKeyId {
            get { return fAccountantStoreKeyId; }
            set { SetPropertyValue<int>("AccountantStoreKeyId", ref fAccountantStoreKeyId, value); }
        }

        /// <summary>
        /// The paired collection on AccountantKeys must use the same association name, or XPO
        /// cannot build the one-to-many link.
        /// </summary>
        AccountantKeys fAccountantKeyId;
        [Association("AccountantStoreKeysReferencesAccountantKeys")]
        public AccountantKeys AccountantKeyId {
            get { return fAccountantKeyId; }
            set { SetPropertyValue<AccountantKeys>("AccountantKeyId", ref fAccountantKeyId, value); }
        }
        Stores fStoreId;
        [Association("AccountantStoreKeysReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        /// <summary>
        /// The Size attribute caps Value and Description at 50 characters each.
        /// </summary>
        string fValue;
        [Size(50)]
        public string Value {
            get { return fValue; }
            set { SetPropertyValue<string>("Value", ref fValue, value); }
        }
        string fDescription;
        [Size(50)]
        public string Description {
            get { return fDescription; }
            set { SetPropertyValue<string>("Description", ref fDescription, value); }
        }
        public AccountantStoreKeys(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
	}
}
