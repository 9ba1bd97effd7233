/*
 * Persists a money movement type as a DevExpress XPO object. Each property setter goes through
 * SetPropertyValue, so a change is recorded in the owning Session and saved on the next commit.
 * The record links to a store, three accountant keys and a POS payment type through named
 * associations. It also exposes the money movements that reference it as a lazily loaded
 * collection, and it shows its Name as its display text.
 */
namespace RenviRen
{
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using System;


    /// <summary>
    /// XPLiteObject stores only the declared fields, without the optimistic-locking and
    /// deferred-deletion columns that XPObject adds, so deleting an instance removes its row
    /// outright.
    /// </summary>
    public class MoneyMovementTypes : XPLiteObject
    {
        /// <summary>
        /// An instance must be created with a Session; it belongs to that session and is loaded and
        /// saved only through it.
        /// </summary>
        public MoneyMovementTypes(Session session) : base(session) { }
        /// <summary>
        /// This runs only for a newly created object, not for one loaded from the database, so
        /// defaults placed here would apply to new rows only.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        private int fMoneyMovementTypeId;
        [Key(true)]
        public int MoneyMovementTypeId
        {
            get
            {
                return fMoneyMovementTypeId;
            }
            set
            {
                // SetPropertyValue compares the new value with the field. Only when they differ
                // does it store the value, mark the object modified and raise a change
                // notification under the given name, so that string must match the property name.
                SetPropertyValue<int>("MoneyMovementTypeId", ref fMoneyMovementTypeId, value);
            }
        }
        private Stores fStoreId;
        /// <summary>
        /// The association name must equal the one on the matching collection in Stores, so XPO can
        /// pair this reference with its reverse list.
        /// </summary>
        [Association(@"MoneyMovementTypesReferencesStores")]
        public Stores StoreId
        {
            get
            {
                return fStoreId;
            }
            set
            {
                SetPropertyValue<Stores>("StoreId", ref fStoreId, value);
            }
        }
        /// <summary>
        /// This is nullable, so a row can have no cash register value; null is stored as NULL.
        /// </summary>
        private System.Nullable<int> fCashRegister;
        public System.Nullable<int> CashRegister
        {
            get
            {
                return fCashRegister;
            }
            set
            {
                SetPropertyValue<System.Nullable<int>>("CashRegister", ref fCashRegister, value);
            }
        }
        private string fName;
        /// <summary>
        /// Size(500) sets the database column width for this string to 500 characters.
        /// </summary>
        [Size(500)]
        public string Name
        {
            get
            {
                return fName;
            }
            set
            {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }
        private AccountantKeys fSourceAccountantKeyId;
        /// <summary>
        /// The three AccountantKeys references use distinct association names (ending in 2, 1 and
        /// nothing) so each maps to its own collection on AccountantKeys. Swapping two names would
        /// attach a reference to the wrong reverse list.
        /// </summary>
        [Association(@"MoneyMovementTypesReferencesAccountantKeys2")]
        public AccountantKeys SourceAccountantKeyId
        {
            get
            {
                return fSourceAccountantKeyId;
            }
            set
            {
                SetPropertyValue<AccountantKeys>("SourceAccountantKeyId", ref fSourceAccountantKeyId, value);
            }
        }
        private AccountantKeys fDestinationAccountantKeyId;
        [Association(@"MoneyMovementTypesReferencesAccountantKeys1")]
        public AccountantKeys DestinationAccountantKeyId
        {
            get
            {
                return fDestinationAccountantKeyId;
            }
            set
            {
                SetPropertyValue<AccountantKeys>("DestinationAccountantKeyId", ref fDestinationAccountantKeyId, value);
            }
        }
        private bool fIsEnabled;
        public bool IsEnabled
        {
            get
            {
                return fIsEnabled;
            }
            set
            {
                SetPropertyValue<bool>("IsEnabled", ref fIsEnabled, value);
            }
        }
        private AccountantKeys fCauseAccountantKeyId;
        [Association(@"MoneyMovementTypesReferencesAccountantKeys")]
        public AccountantKeys CauseAccountantKeyId
        {
            get
            {
                return fCauseAccountantKeyId;
            }
            set
            {
                SetPropertyValue<AccountantKeys>("CauseAccountantKeyId", ref fCauseAccountantKeyId, value);
            }
        }
        private bool fIsDocumentMandatory;
        public bool IsDocumentMandatory
        {
            get
            {
                return fIsDocumentMandatory;
            }
            set
            {
                SetPropertyValue<bool>("IsDocumentMandatory", ref fIsDocumentMandatory, value);
            }
        }
        private bool fIsNameMandatory;
        public bool IsNameMandatory
        {
            get
            {
                return fIsNameMandatory;
            }
            set
            {
                SetPropertyValue<bool>("IsNameMandatory", ref fIsNameMandatory, value);
            }
        }
        private PosPaymentTypes fPosPaymentTypeId;
        [Association(@"MoneyMovementTypesReferencesPosPaymentTypes")]
        public PosPaymentTypes PosPaymentTypeId
        {
            get
            {
                return fPosPaymentTypeId;
            }
            set
            {
                SetPropertyValue<PosPaymentTypes>("PosPaymentTypeId", ref fPosPaymentTypeId, value);
            }
        }
        private System.Nullable<bool> fAllowChangePaymentType;
        /// <summary>
        /// This is nullable, so besides true and false it can hold null for a row where the setting
        /// is unset.
        /// </summary>
        public System.Nullable<bool> AllowChangePaymentType
        {
            get
            {
                return fAllowChangePaymentType;
            }
            set
            {
                SetPropertyValue<System.Nullable<bool>>("AllowChangePaymentType", ref fAllowChangePaymentType, value);
            }
        }
        private string fCode;
        /// <summary>
        /// Size(50) sets the column width for the code to 50 characters.
        /// </summary>
        [Size(50)]
        public string Code
        {
            get
            {
                return fCode;
            }
            set
            {
                SetPropertyValue<string>("Code", ref fCode, value);
            }
        }
        /// <summary>
        /// This is the reverse side of the MoneyMovements reference to this type. GetCollection
        /// loads it on first access, and adding or removing items through it changes those
        /// movements' reference.
        /// </summary>
        [Association(@"MoneyMovementsReferencesMoneyMovementTypes")]
        public XPCollection<MoneyMovements> MoneyMovementsCollection { get { return GetCollection<MoneyMovements>("MoneyMovementsCollection"); } }
        /// <summary>
        /// This returns Name, so a type whose name is unset shows as null text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

}
