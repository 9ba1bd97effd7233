/*
 * Maps a row that ties a document, identified only by its id and type text, to a store, a user and
 * a lock time. The document is not referenced through an association, so nothing in this class
 * checks that the id and type point at an existing record.
 */
using System;
using DevExpress.Xpo;

namespace RenviRen
{
    public class LockedDocuments : XPLiteObject
    {
        int fLockedDocumentId;
        string fDocumentId;
        string fDocumentType;
        Stores fStoreId;
        SecuritySystemUser fUserId;
        DateTime fLockTime;

        public LockedDocuments(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int LockedDocumentId
        {
            get { return fLockedDocumentId; }
            set { SetPropertyValue(nameof(LockedDocumentId), ref fLockedDocumentId, value); }
        }
        /// <summary>
        /// DocumentId is text, not a typed reference, so ids from different kinds of document are
        /// told apart only by DocumentType.
        /// </summary>
        [Size(50)]
        public string DocumentId
        {
            get { return fDocumentId; }
            set { SetPropertyValue(nameof(DocumentId), ref fDocumentId, value); }
        }
        [Size(500)]
        public string DocumentType
        {
            get { return fDocumentType; }
            set { SetPropertyValue(nameof(DocumentType), ref fDocumentType, value); }
        }
        [Association("LockedDocumentsReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue(nameof(StoreId), ref fStoreId, value); }
        }
        [Association("LockedDocumentsReferencesSecuritySystemUser")]
        public SecuritySystemUser UserId
        {
            get { return fUserId; }
            set { SetPropertyValue(nameof(UserId), ref fUserId, value); }
        }
        /// <summary>
        /// Not filled in on construction, so a new row holds DateTime.MinValue until this is
        /// assigned.
        /// </summary>
        public DateTime LockTime
        {
            get { return fLockTime; }
            set { SetPropertyValue(nameof(LockTime), ref fLockTime, value); }
        }

    }
}
