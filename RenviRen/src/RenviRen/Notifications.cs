/*
 * Stores one notification tied to a store: type, subject, body, sender and a short state string,
 * with a UTC creation time, optional dismissal details (time, cash register number and user) and
 * an optional UTC expiry. ExternalKey holds a caller-supplied string of up to 500 characters. The
 * class only holds data; none of its properties checks or derives another, so nothing here keeps
 * State in step with the dismissal fields.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    using System.Drawing;


    public  class Notifications : XPLiteObject {
        System.Guid fNotificationId;
        /// <summary>
        /// With Key(true) on a Guid key, XPO assigns a new Guid when a new object with an empty key
        /// is saved.
        /// </summary>
        [Key(true)]
        public System.Guid NotificationId {
            get {
                return fNotificationId;
            }
            set {
                SetPropertyValue<System.Guid>("NotificationId", ref fNotificationId, value);
            }
        }
        Stores fStoreId;
        [Association("NotificationsReferencesStores")]
        public Stores StoreId {
            get {
                return fStoreId;
            }
            set {
                SetPropertyValue<Stores>("StoreId", ref fStoreId, value);
            }
        }
        string fType;
        [Size(100)]
        public string Type {
            get {
                return fType;
            }
            set {
                SetPropertyValue<string>("Type", ref fType, value);
            }
        }
        string fSubject;
        [Size(500)]
        public string Subject {
            get {
                return fSubject;
            }
            set {
                SetPropertyValue<string>("Subject", ref fSubject, value);
            }
        }
        string fBody;
        /// <summary>
        /// The body column holds up to 5000 characters.
        /// </summary>
        [Size(5000)]
        public string Body {
            get {
                return fBody;
            }
            set {
                SetPropertyValue<string>("Body", ref fBody, value);
            }
        }
        string fSender;
        [Size(500)]
        public string Sender {
            get {
                return fSender;
            }
            set {
                SetPropertyValue<string>("Sender", ref fSender, value);
            }
        }
        string fState;
        /// <summary>
        /// State is a free string of up to 20 characters; no value list is enforced here.
        /// </summary>
        [Size(20)]
        public string State {
            get {
                return fState;
            }
            set {
                SetPropertyValue<string>("State", ref fState, value);
            }
        }
        /// <summary>
        /// Not nullable and not set by AfterConstruction, so a new object holds DateTime.MinValue
        /// until something assigns it.
        /// </summary>
        System.DateTime fCreateTimeUtc;
        public System.DateTime CreateTimeUtc {
            get {
                return fCreateTimeUtc;
            }
            set {
                SetPropertyValue<System.DateTime>("CreateTimeUtc", ref fCreateTimeUtc, value);
            }
        }
        /// <summary>
        /// Null means no dismissal time is recorded.
        /// </summary>
        System.Nullable<System.DateTime> fDismissTimeUtc;
        public System.Nullable<System.DateTime> DismissTimeUtc {
            get {
                return fDismissTimeUtc;
            }
            set {
                SetPropertyValue<System.Nullable<System.DateTime>>("DismissTimeUtc", ref fDismissTimeUtc, value);
            }
        }
        /// <summary>
        /// A plain nullable number, not a reference to another persistent class.
        /// </summary>
        System.Nullable<int> fDismissCashRegister;
        public System.Nullable<int> DismissCashRegister {
            get {
                return fDismissCashRegister;
            }
            set {
                SetPropertyValue<System.Nullable<int>>("DismissCashRegister", ref fDismissCashRegister, value);
            }
        }
        SecuritySystemUser fDismissUserId;
        /// <summary>
        /// May be null; when set, XPO stores the user's key and lists this notification on the
        /// user's side of the association.
        /// </summary>
        [Association("NotificationsReferencesSecuritySystemUser")]
        public SecuritySystemUser DismissUserId {
            get {
                return fDismissUserId;
            }
            set {
                SetPropertyValue<SecuritySystemUser>("DismissUserId", ref fDismissUserId, value);
            }
        }
        /// <summary>
        /// Null means no expiry time is recorded.
        /// </summary>
        System.Nullable<System.DateTime> fExpiresAtUtc;
        public System.Nullable<System.DateTime> ExpiresAtUtc {
            get {
                return fExpiresAtUtc;
            }
            set {
                SetPropertyValue<System.Nullable<System.DateTime>>("ExpiresAtUtc", ref fExpiresAtUtc, value);
            }
        }
        string fExternalKey;
        [Size(500)]
        public string ExternalKey {
            get {
                return fExternalKey;
            }
            set {
                SetPropertyValue<string>("ExternalKey", ref fExternalKey, value);
            }
        }
        public Notifications(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

}
