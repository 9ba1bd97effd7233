/*
 * Maps database tables to DevExpress XPO persistent classes: user accounts, the links between
 * users and their roles and stores, extra user attributes, client sessions, authorization
 * requests, and size classes with their sizes. Each class is an XPLiteObject whose setters go
 * through SetPropertyValue, so the owning Session tracks every change and writes it on commit.
 * Properties marked with the same Association name form the two ends of a one-to-many relation: a
 * reference on the "many" class and a lazily loaded collection on the "one" class. Users reach
 * roles and stores through explicit link classes, and each link class has its own Guid key and a
 * unique two-column index. Every object needs a Session to be built, and some classes fill their
 * Guid key in AfterConstruction, which runs only for newly created objects.
 */
namespace RenviRen {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    
    /// <summary>
    /// Persistent user account and the "one" side of many relations. Each collection property below
    /// is built by GetCollection from the rows whose reference with the same association name
    /// points back at this user.
    /// </summary>
    public  class SecuritySystemUser : XPLiteObject {
        /// <summary>
        /// Backing fields hold the persisted values. Assign through the properties, not the fields
        /// directly, or SetPropertyValue never runs, the session never sees the change, and the
        /// value is not saved.
        /// </summary>
        Guid fOid;
        string fStoredPassword;
        bool fChangePasswordOnFirstLogon;
        int fUserCode;
        string fUserName;
        bool fIsActive;
        string fDeviceId;
        string fOlapUser;
        string fWebUser;
        string fOlapPassword;
        string fOlapUserId;
        int fOptimisticLockField;
        int fFailedLoginAttempts;
        string fFiscalCode;
        string fDocumentId;
        string fFullName;
        public SecuritySystemUser(Session session) : base(session) { }
        /// <summary>
        /// AfterConstruction runs for objects created in code, not for objects loaded from the
        /// database, so a loaded user keeps its stored Oid. Filling the key here means it exists
        /// before the first commit, so link rows can refer to the user right away.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
            Oid = XpoDefault.NewGuid();
        }
        [Key(true)]
        public Guid Oid {
            get { return fOid; }
            set { SetPropertyValue<Guid>(nameof(Oid), ref fOid, value); }
        }
        /// <summary>
        /// Size(-1) maps to an unlimited-length text column. String properties with no Size
        /// attribute, such as UserName or OlapUser, get XPO's default length of 100.
        /// </summary>
        [Size(-1)]
        public string StoredPassword {
            get { return fStoredPassword; }
            set { SetPropertyValue<string>(nameof(StoredPassword), ref fStoredPassword, value); }
        }
        public bool ChangePasswordOnFirstLogon {
            get { return fChangePasswordOnFirstLogon; }
            set { SetPropertyValue<bool>(nameof(ChangePasswordOnFirstLogon), ref fChangePasswordOnFirstLogon, value); }
        }
        /// <summary>
        /// A unique database index, so two users with the same code cannot both be saved. The
        /// setter accepts any value, and the duplicate only fails when the second user is
        /// committed.
        /// </summary>
        [Indexed(Name = "IX_SecuritySystemUser", Unique = true)]
        public int UserCode {
            get { return fUserCode; }
            set { SetPropertyValue<int>(nameof(UserCode), ref fUserCode, value); }
        }
        /// <summary>
        /// No index on this property, so nothing in this mapping keeps user names unique.
        /// </summary>
        public string UserName {
            get { return fUserName; }
            set { SetPropertyValue<string>(nameof(UserName), ref fUserName, value); }
        }
        public bool IsActive {
            get { return fIsActive; }
            set { SetPropertyValue<bool>(nameof(IsActive), ref fIsActive, value); }
        }
        [Size(50)]
        public string DeviceId {
            get { return fDeviceId; }
            set { SetPropertyValue<string>(nameof(DeviceId), ref fDeviceId, value); }
        }
        public string OlapUser {
            get { return fOlapUser; }
            set { SetPropertyValue<string>(nameof(OlapUser), ref fOlapUser, value); }
        }
        public string WebUser {
            get { return fWebUser; }
            set { SetPropertyValue<string>(nameof(WebUser), ref fWebUser, value); }
        }
        /// <summary>
        /// The column is limited to 500 characters, which is wider than the default 100 used by
        /// OlapUser and OlapUserId.
        /// </summary>
        [Size(500)]
        public string OlapPassword {
            get { return fOlapPassword; }
            set { SetPropertyValue<string>(nameof(OlapPassword), ref fOlapPassword, value); }
        }
        public string OlapUserId {
            get { return fOlapUserId; }
            set { SetPropertyValue<string>(nameof(OlapUserId), ref fOlapUserId, value); }
        }
        /// <summary>
        /// NonPersistent, so it has no column and is recomputed on every read. The getter walks the
        /// UserRoles links and returns true as soon as a linked role has IsAdministrative set; if
        /// there are no links, it returns false. Example: roles A (false) and B (true) give true,
        /// and the loop stops at B. The first read loads the UserRoles collection, which costs a
        /// query.
        /// </summary>
        [NonPersistent]
        public bool IsAdministrative {
            get {
                foreach (SecuritySystemUserUsers_SecuritySystemRoleRoles _Item in UserRoles)
                {
                    if (_Item.Roles.IsAdministrative)
                        return true;
                };
                return false;
            }
        }
        /// <summary>
        /// An ordinary persisted int. XPLiteObject does not maintain an optimistic-lock column, and
        /// this class never changes the value, so it only changes when other code assigns it.
        /// </summary>
        public int OptimisticLockField {
            get { return fOptimisticLockField; }
            set { SetPropertyValue<int>(nameof(OptimisticLockField), ref fOptimisticLockField, value); }
        }
        /// <summary>
        /// A plain stored counter; this class neither increments nor resets it.
        /// </summary>
        public int FailedLoginAttempts {
            get { return fFailedLoginAttempts; }
            set { SetPropertyValue<int>(nameof(FailedLoginAttempts), ref fFailedLoginAttempts, value); }
        }
        [Size(50)]
        public string FiscalCode {
            get { return fFiscalCode; }
            set { SetPropertyValue<string>(nameof(FiscalCode), ref fFiscalCode, value); }
        }
        [Size(50)]
        public string DocumentId {
            get { return fDocumentId; }
            set { SetPropertyValue<string>(nameof(DocumentId), ref fDocumentId, value); }
        }
        [Size(500)]
        public string FullName {
            get { return fFullName; }
            set { SetPropertyValue<string>(nameof(FullName), ref fFullName, value); }
        }
        /// <summary>
        /// The two Authorizations collections use different association names. This means
        /// Authorizations carries two separate references to a user, and each collection lists only
        /// the rows linked through its own reference.
        /// </summary>
        [Association("AuthorizationsReferencesSecuritySystemUser")]
        public XPCollection<Authorizations> AuthorizationsCollection { get { return GetCollection<Authorizations>(nameof(AuthorizationsCollection)); } }
        [Association("AuthorizationsReferencesSecuritySystemUser1")]
        public XPCollection<Authorizations> AuthorizationsCollection1 { get { return GetCollection<Authorizations>(nameof(AuthorizationsCollection1)); } }
        [Association("BankDepositsReferencesSecuritySystemUser")]
        public XPCollection<BankDeposits> BankDepositsCollection { get { return GetCollection<BankDeposits>(nameof(BankDepositsCollection)); } }
        [Association("ClientOrdersReferencesSecuritySystemUser")]
        public XPCollection<ClientOrders> ClientOrdersCollection { get { return GetCollection<ClientOrders>(nameof(ClientOrdersCollection)); } }
        [Association("ClinicalStatusReferencesSecuritySystemUser")]
        public XPCollection<ClinicalStatus> ClinicalStatusCollection { get { return GetCollection<ClinicalStatus>(nameof(ClinicalStatusCollection)); } }
        [Association("EntranceGoodsReferencesSecuritySystemUser")]
        public XPCollection<EntranceGoods> EntranceGoodsCollection { get { return GetCollection<EntranceGoods>(nameof(EntranceGoodsCollection)); } }
        [Association("FiscalDayClosesReferencesSecuritySystemUser")]
        public XPCollection<FiscalDayCloses> FiscalDayClosesCollection { get { return GetCollection<FiscalDayCloses>(nameof(FiscalDayClosesCollection)); } }
        [Association("LayoutsReferencesSecuritySystemUser")]
        public XPCollection<Layouts> LayoutsCollection { get { return GetCollection<Layouts>(nameof(LayoutsCollection)); } }
        [Association("LockedDocumentsReferencesSecuritySystemUser")]
        public XPCollection<LockedDocuments> LockedDocumentsCollection { get { return GetCollection<LockedDocuments>(nameof(LockedDocumentsCollection)); } }
        /// <summary>
        /// Three distinct association names mean MoneyMovements holds three user references, and
        /// each collection follows exactly one of them.
        /// </summary>
        [Association("MoneyMovementsReferencesSecuritySystemUser")]
        public XPCollection<MoneyMovements> MoneyMovementsCollection { get { return GetCollection<MoneyMovements>(nameof(MoneyMovementsCollection)); } }
        [Association("MoneyMovementsReferencesSecuritySystemUser1")]
        public XPCollection<MoneyMovements> MoneyMovementsCollection1 { get { return GetCollection<MoneyMovements>(nameof(MoneyMovementsCollection1)); } }
        [Association("MoneyMovementsReferencesSecuritySystemUser2")]
        public XPCollection<MoneyMovements> MoneyMovementsCollection2 { get { return GetCollection<MoneyMovements>(nameof(MoneyMovementsCollection2)); } }
        [Association("MovementsReferencesSecuritySystemUser")]
        public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>(nameof(MovementsCollection)); } }
        [Association("MovementsReferencesSecuritySystemUser1")]
        public XPCollection<Movements> MovementsCollection1 { get { return GetCollection<Movements>(nameof(MovementsCollection1)); } }
        /// <summary>
        /// A second ClinicalStatus relation that is separate from ClinicalStatusCollection, because
        /// it uses its own association name.
        /// </summary>
        [Association("OpticiansClinicalStatusReferencesSecuritySystemUser")]
        public XPCollection<ClinicalStatus> OpticiansClinicalStatusCollection { get { return GetCollection<ClinicalStatus>(nameof(OpticiansClinicalStatusCollection)); } }
        [Association("OrdersReferencesSecuritySystemUser")]
        public XPCollection<Orders> OrdersCollection { get { return GetCollection<Orders>(nameof(OrdersCollection)); } }
        [Association("PriceListsReferencesSecuritySystemUser")]
        public XPCollection<PriceLists> PriceListsCollection { get { return GetCollection<PriceLists>(nameof(PriceListsCollection)); } }
        [Association("ReceiptsReferencesSecuritySystemUser")]
        public XPCollection<Receipts> ReceiptsCollection { get { return GetCollection<Receipts>(nameof(ReceiptsCollection)); } }
        /// <summary>
        /// The user's end of the user–role link. The name matches the Users reference on
        /// SecuritySystemUserUsers_SecuritySystemRoleRoles, so a link saved with Users set to this
        /// user appears here. IsAdministrative reads this collection.
        /// </summary>
        [Association("UserRolesReferencesSecuritySystemUser")]
        public XPCollection<SecuritySystemUserUsers_SecuritySystemRoleRoles> UserRoles { get { return GetCollection<SecuritySystemUserUsers_SecuritySystemRoleRoles>(nameof(UserRoles)); } }
        /// <summary>
        /// The user's end of the user–store link, paired with the UserId reference on
        /// SecuritySystemUserUsers_Stores.
        /// </summary>
        [Association("UserStoresReferencesSecuritySystemUser")]
        public XPCollection<SecuritySystemUserUsers_Stores> UserStores { get { return GetCollection<SecuritySystemUserUsers_Stores>(nameof(UserStores)); } }
        [Association("StoreDayClosesReferencesSecuritySystemUser")]
        public XPCollection<StoreDayCloses> StoreDayClosesCollection { get { return GetCollection<StoreDayCloses>(nameof(StoreDayClosesCollection)); } }
        [Association("StoreOrdersReferencesSecuritySystemUser")]
        public XPCollection<StoreOrders> StoreOrdersCollection { get { return GetCollection<StoreOrders>(nameof(StoreOrdersCollection)); } }
        [Association("SuspendedReceiptsReferencesSecuritySystemUser")]
        public XPCollection<SuspendedReceipts> SuspendedReceiptsCollection { get { return GetCollection<SuspendedReceipts>(nameof(SuspendedReceiptsCollection)); } }
        [Association("VouchersReferencesSecuritySystemUser")]
        public XPCollection<Vouchers> VouchersCollection { get { return GetCollection<Vouchers>(nameof(VouchersCollection)); } }
        [Association("OrderActionsReferencesSecuritySystemUser")]
        public XPCollection<OrderActions> OrderActionsCollection { get { return GetCollection<OrderActions>(nameof(OrderActionsCollection)); } }
        [Association("OrderDetailsReferencesSecuritySystemUser")]
        public XPCollection<OrderDetails> OrderDetailsCollection { get { return GetCollection<OrderDetails>(nameof(OrderDetailsCollection)); } }
        [Association("OptometryReferencesSecuritySystemUser")]
        public XPCollection<Optometry> Optometries { get { return GetCollection<Optometry>(nameof(Optometries)); } }
        [Association("PurchasePlansReferencesSecuritySystemUser")]
        public XPCollection<PurchasePlans> PurchasePlansCollection { get { return GetCollection<PurchasePlans>(nameof(PurchasePlansCollection)); } }
        [Association("OpticiansTrialLensesReferencesSecuritySystemUser")]
        public XPCollection<TrialLenses> TrialLensesCollection { get { return GetCollection<TrialLenses>(nameof(TrialLensesCollection)); } }
        [Association("OpticiansKeratometryReferencesSecuritySystemUser")]
        public XPCollection<Keratometry> KeratometryCollection { get { return GetCollection<Keratometry>(nameof(KeratometryCollection)); } }
        [Association("InventoriesReferencesSecuritySystemUser")]
        public XPCollection<Inventories> InventoriesCollection { get { return GetCollection<Inventories>(nameof(InventoriesCollection)); } }
        [Association("JobsReferencesSecuritySystemUser")]
        public XPCollection<Jobs> JobsCollection { get { return GetCollection<Jobs>(nameof(JobsCollection)); } }
        /// <summary>
        /// BuyerPlans has two user references; this collection follows the plain association name,
        /// and BuyerPlanCertifyUsersCollection follows the one ending in 1.
        /// </summary>
        [Association("BuyerPlansReferencesSecuritySystemUser")]
        public XPCollection<BuyerPlans> BuyerPlansCreateUsersCollection { get { return GetCollection<BuyerPlans>(nameof(BuyerPlansCreateUsersCollection)); } }
        [Association("BuyerPlansReferencesSecuritySystemUser1")]
        public XPCollection<BuyerPlans> BuyerPlanCertifyUsersCollection { get { return GetCollection<BuyerPlans>(nameof(BuyerPlanCertifyUsersCollection)); } }
        [Association("ContactsReferencesSecuritySystemUser")]
        public XPCollection<Contacts> ContactsCollection { get { return GetCollection<Contacts>(nameof(ContactsCollection)); } }
        [Association("NotificationsReferencesSecuritySystemUser")]
        public XPCollection<Notifications> NotificationCollection { get { return GetCollection<Notifications>(nameof(NotificationCollection)); } }
    }

    /// <summary>
    /// Extra per-user data that is tied to a user only by the UserCode value, not by an
    /// association. Nothing in these classes keeps the two in step when a user is deleted or its
    /// code changes. AfterConstruction assigns nothing, so Oid is left to XPO's key generation
    /// under Key(true).
    /// </summary>
    public  class SecuritySystemUserAttributes : XPLiteObject {
        Guid fOid;
        int fUserCode;
        string fMobileDeviceId;
        string fRfidTag;
        int fStoreId;
        public SecuritySystemUserAttributes(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key(true)]
        public Guid Oid {
            get { return fOid; }
            set { SetPropertyValue<Guid>(nameof(Oid), ref fOid, value); }
        }
        /// <summary>
        /// Not indexed here, so several attribute rows may carry the same code.
        /// </summary>
        public int UserCode {
            get { return fUserCode; }
            set { SetPropertyValue<int>(nameof(UserCode), ref fUserCode, value); }
        }
        [Size(500)]
        public string MobileDeviceId {
            get { return fMobileDeviceId; }
            set { SetPropertyValue<string>(nameof(MobileDeviceId), ref fMobileDeviceId, value); }
        }
        /// <summary>
        /// The column is limited to 13 characters.
        /// </summary>
        [Size(13)]
        public string RfidTag {
            get { return fRfidTag; }
            set { SetPropertyValue<string>(nameof(RfidTag), ref fRfidTag, value); }
        }
        /// <summary>
        /// A plain store number rather than a reference to Stores, so no Stores collection lists
        /// these rows.
        /// </summary>
        public int StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<int>(nameof(StoreId), ref fStoreId, value); }
        }
    }

    /// <summary>
    /// A link row for the many-to-many relation between users and roles. Each pairing is one object
    /// with its own Guid key, and it points to one role and one user.
    /// </summary>
    public  class SecuritySystemUserUsers_SecuritySystemRoleRoles : XPLiteObject {
        SecuritySystemRole fRoles;
        SecuritySystemUser fUsers;
        Guid fOID;
        public SecuritySystemUserUsers_SecuritySystemRoleRoles(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
            // Fills the link's key when it is created, before it is committed.
            OID = XpoDefault.NewGuid();
        }
        /// <summary>
        /// Indexed("Users", …) on Roles builds a unique index over Roles plus Users. Linking the
        /// same role to the same user twice fails at commit. A user can still hold several roles,
        /// and several users can share a role.
        /// </summary>
        [Indexed("Users", Name = "iRolesUsers_SecuritySystemUserUsers_SecuritySystemRoleRoles", Unique = true)]
        [Association("UserRolesReferencesSecuritySystemRole")]
        public SecuritySystemRole Roles {
            get { return fRoles; }
            set { SetPropertyValue<SecuritySystemRole>(nameof(Roles), ref fRoles, value); }
        }
        /// <summary>
        /// Paired with SecuritySystemUser.UserRoles by association name, so XPO keeps that
        /// collection in step when this reference is set or cleared.
        /// </summary>
        [Association("UserRolesReferencesSecuritySystemUser")]
        public SecuritySystemUser Users {
            get { return fUsers; }
            set { SetPropertyValue<SecuritySystemUser>(nameof(Users), ref fUsers, value); }
        }
        [Key(true)]
        public Guid OID {
            get { return fOID; }
            set { SetPropertyValue<Guid>(nameof(OID), ref fOID, value); }
        }
    }

    /// <summary>
    /// A link row for the many-to-many relation between users and stores, with the same shape as
    /// the user–role link.
    /// </summary>
    public  class SecuritySystemUserUsers_Stores : XPLiteObject {
        SecuritySystemUser fUserId;
        Stores fStoreId;
        Guid fOID;
        public SecuritySystemUserUsers_Stores(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
            OID = XpoDefault.NewGuid();
        }
        /// <summary>
        /// A unique index over UserId plus StoreId, so a user can be tied to a given store only
        /// once; a duplicate fails when it is committed.
        /// </summary>
        [Indexed("StoreId", Name = "IDX_SecuritySystemUserUsers_Stores_UserIdStoreId", Unique = true)]
        [Association("UserStoresReferencesSecuritySystemUser")]
        public SecuritySystemUser UserId {
            get { return fUserId; }
            set { SetPropertyValue<SecuritySystemUser>(nameof(UserId), ref fUserId, value); }
        }
        /// <summary>
        /// Despite its name, this holds a Stores object, not a number. It is paired with a
        /// collection on Stores under "UserStoresReferencesStores".
        /// </summary>
        [Association("UserStoresReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        [Key(true)]
        public Guid OID {
            get { return fOID; }
            set { SetPropertyValue<Guid>(nameof(OID), ref fOID, value); }
        }
    }

    /// <summary>
    /// One row per recorded client session. The int key with Key(true) is generated by the database
    /// on save, so SessionId stays 0 until the object is committed.
    /// </summary>
    public  class Sessions : XPLiteObject {
        int fSessionId;
        int fStoreId;
        /// <summary>
        /// Stored as a byte, so register numbers must fit in 0–255, while AuthorizationRequests
        /// keeps its register number as an int.
        /// </summary>
        byte fCashRegister;
        /// <summary>
        /// Server and local times are kept as two separate columns, and nothing here converts
        /// between them or compares them.
        /// </summary>
        DateTime fServerTime;
        DateTime fLocalTime;
        string fOperatingSystem;
        string fIP;
        string fAppVersion;
        /// <summary>
        /// A plain Guid value, not an association to SecuritySystemUser, so no user collection
        /// lists sessions.
        /// </summary>
        Guid fEmployeeId;
        string fOperationId;
        string fModule;
        DateTime fTransferTime;
        /// <summary>
        /// Single-character state codes; this class does not check which characters are allowed.
        /// </summary>
        char fOperatorDayState;
        char fCashRegisterDayState;
        public Sessions(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key(true)]
        public int SessionId {
            get { return fSessionId; }
            set { SetPropertyValue<int>(nameof(SessionId), ref fSessionId, value); }
        }
        public int StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<int>(nameof(StoreId), ref fStoreId, value); }
        }
        public byte CashRegister {
            get { return fCashRegister; }
            set { SetPropertyValue<byte>(nameof(CashRegister), ref fCashRegister, value); }
        }
        public DateTime ServerTime {
            get { return fServerTime; }
            set { SetPropertyValue<DateTime>(nameof(ServerTime), ref fServerTime, value); }
        }
        public DateTime LocalTime {
            get { return fLocalTime; }
            set { SetPropertyValue<DateTime>(nameof(LocalTime), ref fLocalTime, value); }
        }
        [Size(500)]
        public string OperatingSystem {
            get { return fOperatingSystem; }
            set { SetPropertyValue<string>(nameof(OperatingSystem), ref fOperatingSystem, value); }
        }
        [Size(500)]
        public string IP {
            get { return fIP; }
            set { SetPropertyValue<string>(nameof(IP), ref fIP, value); }
        }
        [Size(500)]
        public string AppVersion {
            get { return fAppVersion; }
            set { SetPropertyValue<string>(nameof(AppVersion), ref fAppVersion, value); }
        }
        public Guid EmployeeId {
            get { return fEmployeeId; }
            set { SetPropertyValue<Guid>(nameof(EmployeeId), ref fEmployeeId, value); }
        }
        public string OperationId {
            get { return fOperationId; }
            set { SetPropertyValue<string>(nameof(OperationId), ref fOperationId, value); }
        }
        public string Module {
            get { return fModule; }
            set { SetPropertyValue<string>(nameof(Module), ref fModule, value); }
        }
        public DateTime TransferTime {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime>(nameof(TransferTime), ref fTransferTime, value); }
        }
        public char OperatorDayState {
            get { return fOperatorDayState; }
            set { SetPropertyValue<char>(nameof(OperatorDayState), ref fOperatorDayState, value); }
        }
        public char CashRegisterDayState {
            get { return fCashRegisterDayState; }
            set { SetPropertyValue<char>(nameof(CashRegisterDayState), ref fCashRegisterDayState, value); }
        }
    }

    /// <summary>
    /// A stored authorization request. The int key is generated on save, and StoreId is a real
    /// association to Stores.
    /// </summary>
    public  class AuthorizationRequests : XPLiteObject {
        int fAuthorizationRequestId;
        Stores fStoreId;
        int fCashRegister;
        string fReason;
        /// <summary>
        /// Byte arrays are persisted as binary columns. Changing bytes inside the existing array
        /// bypasses the setter and is not tracked, so assign a new array to have the change saved.
        /// </summary>
        byte[] fSignature;
        byte[] fDocument;
        /// <summary>
        /// Nullable flags: null is stored as NULL and stays distinct from false, so an unanswered
        /// flag can be told apart from a refusal.
        /// </summary>
        bool? fAuthMarketingNotifications;
        bool? fAuthThirdPartiesAnalysis;
        bool? fAuthMarketingAnalysis;
        bool? fAuthSensitiveData;
        public AuthorizationRequests(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key(true)]
        public int AuthorizationRequestId {
            get { return fAuthorizationRequestId; }
            set { SetPropertyValue<int>(nameof(AuthorizationRequestId), ref fAuthorizationRequestId, value); }
        }
        [Association("AuthorizationRequestsReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        public int CashRegister {
            get { return fCashRegister; }
            set { SetPropertyValue<int>(nameof(CashRegister), ref fCashRegister, value); }
        }
        /// <summary>
        /// An explicit 100-character limit, the same as XPO's default.
        /// </summary>
        [Size(100)]
        public string Reason {
            get { return fReason; }
            set { SetPropertyValue<string>(nameof(Reason), ref fReason, value); }
        }
        public byte[] Signature {
            get { return fSignature; }
            set { SetPropertyValue<byte[]>(nameof(Signature), ref fSignature, value); }
        }
        public byte[] Document {
            get { return fDocument; }
            set { SetPropertyValue<byte[]>(nameof(Document), ref fDocument, value); }
        }
        public bool? AuthMarketingNotifications {
            get { return fAuthMarketingNotifications; }
            set { SetPropertyValue<bool?>(nameof(AuthMarketingNotifications), ref fAuthMarketingNotifications, value); }
        }
        public bool? AuthThirdPartiesAnalysis {
            get { return fAuthThirdPartiesAnalysis; }
            set { SetPropertyValue<bool?>(nameof(AuthThirdPartiesAnalysis), ref fAuthThirdPartiesAnalysis, value); }
        }
        public bool? AuthMarketingAnalysis {
            get { return fAuthMarketingAnalysis; }
            set { SetPropertyValue<bool?>(nameof(AuthMarketingAnalysis), ref fAuthMarketingAnalysis, value); }
        }
        public bool? AuthSensitiveData {
            get { return fAuthSensitiveData; }
            set { SetPropertyValue<bool?>(nameof(AuthSensitiveData), ref fAuthSensitiveData, value); }
        }
    }

    /// <summary>
    /// A named group of sizes. Sizes point back to it through SizeClassId, and boxes, products,
    /// families and buyer-plan products refer to it through their own associations.
    /// </summary>
    public  class SizeClasses : XPLiteObject {
        int fSizeClassId;
        string fCode;
        string fName;
        public SizeClasses(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key(true)]
        public int SizeClassId {
            get { return fSizeClassId; }
            set { SetPropertyValue<int>(nameof(SizeClassId), ref fSizeClassId, value); }
        }
        [Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        [Association("BoxesReferencesSizeClasses")]
        public XPCollection<Boxes> BoxesCollection { get { return GetCollection<Boxes>(nameof(BoxesCollection)); } }
        [Association("ProductsReferencesSizeClasses")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>(nameof(ProductsCollection)); } }
        [Association("SizesReferencesSizeClasses")]
        public XPCollection<Sizes> SizesCollection { get { return GetCollection<Sizes>(nameof(SizesCollection)); } }
        [Association("ProductFamiliesReferencesSizeClasses")]
        public XPCollection<ProductFamilies> ProductFamiliesCollection { get { return GetCollection<ProductFamilies>(nameof(ProductFamiliesCollection)); } }
        [Association("BuyerPlanProductsReferencesSizeClasses")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection)); } }
        /// <summary>
        /// Shown wherever the object is turned into text, such as in lookups. It returns Name as
        /// stored, so a class without a name shows as null.
        /// </summary>
        public override string ToString() {
            return Name;
        }
    }

    /// <summary>
    /// DeferredDeletion(false) makes deleting a size remove its row when the deletion is committed.
    /// </summary>
    [DeferredDeletion(false)]
    public  class Sizes : XPLiteObject {
        int fSizeId;
        SizeClasses fSizeClassId;
        /// <summary>
        /// A single character, with no range checked by this class.
        /// </summary>
        char fSizeIndex;
        string fCode;
        float? fWeight;
        /// <summary>
        /// A byte, so the value is limited to 0–255.
        /// </summary>
        byte fSizeRangePrice;
        /// <summary>
        /// Nullable, so sizes without an order are stored as NULL; nothing here keeps the order
        /// values unique.
        /// </summary>
        int? fSizeOrder;
        string fName;
        public Sizes(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key(true)]
        public int SizeId {
            get { return fSizeId; }
            set { SetPropertyValue<int>(nameof(SizeId), ref fSizeId, value); }
        }
        /// <summary>
        /// Setting this reference ties the size to one class, and XPO updates that class's
        /// SizesCollection to match.
        /// </summary>
        [Association("SizesReferencesSizeClasses")]
        public SizeClasses SizeClassId {
            get { return fSizeClassId; }
            set { SetPropertyValue<SizeClasses>(nameof(SizeClassId), ref fSizeClassId, value); }
        }
        public char SizeIndex {
            get { return fSizeIndex; }
            set { SetPropertyValue<char>(nameof(SizeIndex), ref fSizeIndex, value); }
        }
        /// <summary>
        /// Size codes are limited to 5 characters, far shorter than the 50 allowed for
        /// SizeClasses.Code.
        /// </summary>
        [Size(5)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        public float? Weight {
            get { return fWeight; }
            set { SetPropertyValue<float?>(nameof(Weight), ref fWeight, value); }
        }
        public byte SizeRangePrice {
            get { return fSizeRangePrice; }
            set { SetPropertyValue<byte>(nameof(SizeRangePrice), ref fSizeRangePrice, value); }
        }
        public int? SizeOrder {
            get { return fSizeOrder; }
            set { SetPropertyValue<int?>(nameof(SizeOrder), ref fSizeOrder, value); }
        }
        [Size(50)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// Box details, styles and buyer-plan sizes each refer to a size by their own association,
        /// and these collections list them.
        /// </summary>
        [Association("BoxDetailsReferencesSizes")]
        public XPCollection<BoxDetails> BoxDetailsCollection { get { return GetCollection<BoxDetails>(nameof(BoxDetailsCollection)); } }
        [Association("StylesReferencesSizes")]
        public XPCollection<Styles> StylesCollection { get { return GetCollection<Styles>(nameof(StylesCollection)); } }
        [Association("BuyerPlanSizesReferencesSizes")]
        public XPCollection<BuyerPlanSizes> BuyerPlanSizesCollection { get { return GetCollection<BuyerPlanSizes>(nameof(BuyerPlanSizesCollection)); } }
    }
}
