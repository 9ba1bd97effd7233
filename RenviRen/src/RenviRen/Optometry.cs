/*
 * Holds one optometry record as a persistent XPO object. It ties a store, the creating user, a
 * contact and a layout to free-text notes and a binary document, and keeps creation, modification,
 * receive and transfer times plus a number. Every setter routes through SetPropertyValue, so XPO
 * sees the change and saves it with the session; writing the backing fields directly would skip
 * that tracking. Nothing here computes or checks values, so ordering and validity rest with
 * callers.
 */
namespace RenviRen {

    public class Optometry : DevExpress.Xpo.XPLiteObject {

        private System.Guid fOptometryId;

        private Stores fStoreId;

        private SecuritySystemUser fCreateUserId;

        private string fNotes;

        private byte[] fDocument;

        private Contacts fContactId;

        private System.DateTime fCreateTime;

        private System.DateTime fModifyTime;

        private int fNumber;

        private Layouts fLayoutId;

        private System.DateTime fReceiveTime;

        private System.DateTime fTransferTime;


        /// <summary>
        /// The object belongs to the given session, which loads, tracks and commits it.
        /// </summary>
        public Optometry(DevExpress.Xpo.Session session) : 
                base(session) {
        }

        /// <summary>
        /// XPO calls this only for objects newly created in code, not for ones loaded from the
        /// database, so defaults for new records would go here.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// With auto-generation on, XPO fills this Guid for a new object, so callers normally leave
        /// it unset.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute(true)]
        public System.Guid OptometryId {
            get {
                return this.fOptometryId;
            }
            set {
                SetPropertyValue<System.Guid>("OptometryId", ref this.fOptometryId, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("OptometryReferencesStores")]
        public Stores StoreId {
            get {
                return this.fStoreId;
            }
            set {
                SetPropertyValue<Stores>("StoreId", ref this.fStoreId, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("OptometryReferencesSecuritySystemUser")]
        public SecuritySystemUser CreateUserId {
            get {
                return this.fCreateUserId;
            }
            set {
                SetPropertyValue<SecuritySystemUser>("CreateUserId", ref this.fCreateUserId, value);
            }
        }

        /// <summary>
        /// Size -1 removes the length limit, so the column holds text of unbounded length instead
        /// of the default string size.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(-1)]
        public string Notes {
            get {
                return this.fNotes;
            }
            set {
                SetPropertyValue<string>("Notes", ref this.fNotes, value);
            }
        }

        /// <summary>
        /// The byte array is stored whole in an unlimited-size column and loaded with the object.
        /// The design-time visibility attribute keeps it shown in designers.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(-1)]
        [DevExpress.Xpo.MemberDesignTimeVisibilityAttribute(true)]
        public byte[] Document {
            get {
                return this.fDocument;
            }
            set {
                SetPropertyValue<byte[]>("Document", ref this.fDocument, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("OptometryReferencesContacts")]
        public Contacts ContactId {
            get {
                return this.fContactId;
            }
            set {
                SetPropertyValue<Contacts>("ContactId", ref this.fContactId, value);
            }
        }

        public System.DateTime CreateTime {
            get {
                return this.fCreateTime;
            }
            set {
                SetPropertyValue<System.DateTime>("CreateTime", ref this.fCreateTime, value);
            }
        }

        public System.DateTime ModifyTime {
            get {
                return this.fModifyTime;
            }
            set {
                SetPropertyValue<System.DateTime>("ModifyTime", ref this.fModifyTime, value);
            }
        }

        /// <summary>
        /// Stored as given; nothing here assigns or checks it, so any numbering and uniqueness come
        /// from callers.
        /// </summary>
        public int Number {
            get {
                return this.fNumber;
            }
            set {
                SetPropertyValue<int>("Number", ref this.fNumber, value);
            }
        }

        [DevExpress.Xpo.AssociationAttribute("OptometryReferencesLayouts")]
        public Layouts LayoutId {
            get {
                return this.fLayoutId;
            }
            set {
                SetPropertyValue<Layouts>("LayoutId", ref this.fLayoutId, value);
            }
        }

        public System.DateTime ReceiveTime {
            get {
                return this.fReceiveTime;
            }
            set {
                SetPropertyValue<System.DateTime>("ReceiveTime", ref this.fReceiveTime, value);
            }
        }

        public System.DateTime TransferTime {
            get {
                return this.fTransferTime;
            }
            set {
                SetPropertyValue<System.DateTime>("TransferTime", ref this.fTransferTime, value);
            }
        }
    }

}
