/*
 * Maps one record to a database row through DevExpress XPO. The row holds two parallel sets of
 * per-eye numeric values (Right… and Left…), free-text notes for each eye, several DateTime
 * columns, and references to Stores, Contacts, Prescribers and SecuritySystemUser objects. There
 * is no logic beyond persistence. Every setter goes through SetPropertyValue, which stores the
 * value and lets the owning Session record the change so a later CommitChanges writes it. Nothing
 * here fills in timestamps, the Number or any other default.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    /// <summary>
    /// Derives from XPLiteObject, so the table has no optimistic-lock or deferred-deletion columns.
    /// Deleting removes the row instead of flagging it, and XPO does not version-check concurrent
    /// edits.
    /// </summary>
    public class Keratometry : XPLiteObject {
        Guid fKeratometryId;
        /// <summary>
        /// Key(true) has XPO generate the Guid key itself, so the caller does not supply it.
        /// </summary>
        [Key(true)]
        public Guid KeratometryId { 
            get => fKeratometryId;
            set => SetPropertyValue<Guid>(nameof(KeratometryId), ref fKeratometryId, value);
        }
        int fNumber;
        /// <summary>
        /// The unique index forbids two rows with the same Number. Nothing in this class assigns
        /// one, so a new object keeps the default 0 until it is set, and committing a second row
        /// with any value already in use, 0 included, fails against the index.
        /// </summary>
        [Indexed(Name = "IDX_Keratometry_Number", Unique = true)]
        public int Number {
            get => fNumber;
            set => SetPropertyValue<int>(nameof(Number), ref fNumber, value);
        }
        Stores fStoreId;
        /// <summary>
        /// Reference side of the KeratometryReferencesStores association. XPO stores it as a
        /// foreign-key column holding the Stores key, and null leaves the record without a store.
        /// </summary>
        [Association("KeratometryReferencesStores")]
        public Stores StoreId {
            get => fStoreId;
            set => SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value);
        }
        Contacts fContactId;
        /// <summary>
        /// Same reference pattern for the contact, through its own named association.
        /// </summary>
        [Association("KeratometryReferencesContacts")]
        public Contacts ContactId { 
            get => fContactId;
            set => SetPropertyValue<Contacts>(nameof(ContactId), ref fContactId, value);
        }
        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue because AfterConstruction
        /// sets no defaults. The same holds for ModifyTime, ExpiryDate, ReceiveTime and
        /// TransferTime.
        /// </summary>
        DateTime fCreateTime;
        public DateTime CreateTime { 
            get => fCreateTime;
            set => SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value);
        }
        string fCreatedBy;
        /// <summary>
        /// Size(500) maps to a 500-character column instead of XPO's default string length of 100.
        /// </summary>
        [Size(500)]
        public string CreatedBy { 
            get => fCreatedBy;
            set => SetPropertyValue<string>(nameof(CreatedBy), ref fCreatedBy, value);
        }
        DateTime fModifyTime;
        public DateTime ModifyTime { 
            get => fModifyTime;
            set => SetPropertyValue<DateTime>(nameof(ModifyTime), ref fModifyTime, value);
        }
        DateTime fExpiryDate;
        public DateTime ExpiryDate { 
            get => fExpiryDate;
            set => SetPropertyValue<DateTime>(nameof(ExpiryDate), ref fExpiryDate, value);
        }
        DateTime fReceiveTime;
        public DateTime ReceiveTime { 
            get => fReceiveTime;
            set => SetPropertyValue<DateTime>(nameof(ReceiveTime), ref fReceiveTime, value);
        }
        DateTime fTransferTime;
        public DateTime TransferTime { 
            get => fTransferTime;
            set => SetPropertyValue<DateTime>(nameof(TransferTime), ref fTransferTime, value);
        }
        /// <summary>
        /// The InMM and InDpt values for K1 are two independent nullable columns. Nothing here
        /// derives one from the other or keeps them consistent, so a caller that changes one has to
        /// update the other itself. A null means no value was stored.
        /// </summary>
        decimal? fRightEyeHorizontalK1InMM;
        public decimal? RightEyeHorizontalK1InMM { 
            get => fRightEyeHorizontalK1InMM;
            set => SetPropertyValue<decimal?>(nameof(RightEyeHorizontalK1InMM), ref fRightEyeHorizontalK1InMM, value);
        }
        decimal? fRightEyeHorizontalK1InDpt;
        public decimal? RightEyeHorizontalK1InDpt { 
            get => fRightEyeHorizontalK1InDpt;
            set => SetPropertyValue<decimal?>(nameof(RightEyeHorizontalK1InDpt), ref fRightEyeHorizontalK1InDpt, value);
        }
        /// <summary>
        /// Unlike the K values, the axis is a non-nullable decimal. A missing axis is therefore
        /// stored as 0 and cannot be told apart from a real 0.
        /// </summary>
        decimal fRightEyeHorizontalAxis;
        public decimal RightEyeHorizontalAxis { 
            get => fRightEyeHorizontalAxis;
            set => SetPropertyValue<decimal>(nameof(RightEyeHorizontalAxis), ref fRightEyeHorizontalAxis, value);
        }
        /// <summary>
        /// K2 uses the same independent InMM and InDpt pairing as K1.
        /// </summary>
        decimal? fRightEyeVerticalK2InMM;
        public decimal? RightEyeVerticalK2InMM { 
            get => fRightEyeVerticalK2InMM;
            set => SetPropertyValue<decimal?>(nameof(RightEyeVerticalK2InMM), ref fRightEyeVerticalK2InMM, value);
        }
        decimal? fRightEyeVerticalK2InDpt;
        public decimal? RightEyeVerticalK2InDpt { 
            get => fRightEyeVerticalK2InDpt;
            set => SetPropertyValue<decimal?>(nameof(RightEyeVerticalK2InDpt), ref fRightEyeVerticalK2InDpt, value);
        }
        decimal fRightEyeVerticalAxis;
        public decimal RightEyeVerticalAxis { 
            get => fRightEyeVerticalAxis;
            set => SetPropertyValue<decimal>(nameof(RightEyeVerticalAxis), ref fRightEyeVerticalAxis, value);
        }
        decimal? fRightEyeCornealDiameter;
        public decimal? RightEyeCornealDiameter { 
            get => fRightEyeCornealDiameter;
            set => SetPropertyValue<decimal?>(nameof(RightEyeCornealDiameter), ref fRightEyeCornealDiameter, value);
        }
        decimal? fRightEyeSchirmerInMM;
        public decimal? RightEyeSchirmerInMM { 
            get => fRightEyeSchirmerInMM;
            set => SetPropertyValue<decimal?>(nameof(RightEyeSchirmerInMM), ref fRightEyeSchirmerInMM, value);
        }
        decimal? fRightEyeTBUTInSec;
        public decimal? RightEyeTBUTInSec { 
            get => fRightEyeTBUTInSec;
            set => SetPropertyValue<decimal?>(nameof(RightEyeTBUTInSec), ref fRightEyeTBUTInSec, value);
        }
        decimal? fRightEyeSIA;
        public decimal? RightEyeSIA { 
            get => fRightEyeSIA;
            set => SetPropertyValue<decimal?>(nameof(RightEyeSIA), ref fRightEyeSIA, value);
        }
        /// <summary>
        /// Non-nullable like the axes, so an unset location reads 0 instead of null.
        /// </summary>
        decimal fRightEyeIncisionLocation;
        public decimal RightEyeIncisionLocation { 
            get => fRightEyeIncisionLocation;
            set => SetPropertyValue<decimal>(nameof(RightEyeIncisionLocation), ref fRightEyeIncisionLocation, value);
        }
        decimal? fRightEyeMydriasis;
        public decimal? RightEyeMydriasis { 
            get => fRightEyeMydriasis;
            set => SetPropertyValue<decimal?>(nameof(RightEyeMydriasis), ref fRightEyeMydriasis, value);
        }
        decimal? fRightEyeMeiosis;
        public decimal? RightEyeMeiosis { 
            get => fRightEyeMeiosis;
            set => SetPropertyValue<decimal?>(nameof(RightEyeMeiosis), ref fRightEyeMeiosis, value);
        }
        decimal? fRightEyeIOLMeanSpherePower;
        /// <summary>
        /// The column this property maps to is the quoted string, including its trailing space, not
        /// the property name. Editing the string points the property at a different column.
        /// </summary>
        [Persistent("RightEyeIOLMeanSpherePower ")]
        public decimal? RightEyeIOLMeanSpherePower { 
            get => fRightEyeIOLMeanSpherePower;
            set => SetPropertyValue<decimal?>(nameof(RightEyeIOLMeanSpherePower), ref fRightEyeIOLMeanSpherePower, value);
        }
        string fRightEyeNotes;
        /// <summary>
        /// Size(1000) gives the notes twice the length allowed for CreatedBy.
        /// </summary>
        [Size(1000)]
        public string RightEyeNotes { 
            get => fRightEyeNotes;
            set => SetPropertyValue<string>(nameof(RightEyeNotes), ref fRightEyeNotes, value);
        }
        /// <summary>
        /// The left-eye block mirrors the right-eye block field for field, with the same
        /// nullability. Both axes and the incision location are non-nullable; every other numeric
        /// value is nullable.
        /// </summary>
        decimal? fLeftEyeHorizontalK1InMM;
        public decimal? LeftEyeHorizontalK1InMM { 
            get => fLeftEyeHorizontalK1InMM;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeHorizontalK1InMM), ref fLeftEyeHorizontalK1InMM, value);
        }
        decimal? fLeftEyeHorizontalK1InDpt;
        public decimal? LeftEyeHorizontalK1InDpt { 
            get => fLeftEyeHorizontalK1InDpt;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeHorizontalK1InDpt), ref fLeftEyeHorizontalK1InDpt, value);
        }
        decimal fLeftEyeHorizontalAxis;
        public decimal LeftEyeHorizontalAxis { 
            get => fLeftEyeHorizontalAxis;
            set => SetPropertyValue<decimal>(nameof(LeftEyeHorizontalAxis), ref fLeftEyeHorizontalAxis, value);
        }
        decimal? fLeftEyeVerticalK2InMM;
        public decimal? LeftEyeVerticalK2InMM { 
            get => fLeftEyeVerticalK2InMM;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeVerticalK2InMM), ref fLeftEyeVerticalK2InMM, value);
        }
        decimal? fLeftEyeVerticalK2InDpt;
        public decimal? LeftEyeVerticalK2InDpt { 
            get => fLeftEyeVerticalK2InDpt;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeVerticalK2InDpt), ref fLeftEyeVerticalK2InDpt, value);
        }
        decimal fLeftEyeVerticalAxis;
        public decimal LeftEyeVerticalAxis { 
            get => fLeftEyeVerticalAxis;
            set => SetPropertyValue<decimal>(nameof(LeftEyeVerticalAxis), ref fLeftEyeVerticalAxis, value);
        }
        decimal? fLeftEyeCornealDiameter;
        public decimal? LeftEyeCornealDiameter { 
            get => fLeftEyeCornealDiameter;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeCornealDiameter), ref fLeftEyeCornealDiameter, value);
        }
        decimal? fLeftEyeSchirmerInMM;
        public decimal? LeftEyeSchirmerInMM { 
            get => fLeftEyeSchirmerInMM;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeSchirmerInMM), ref fLeftEyeSchirmerInMM, value);
        }
        decimal? fLeftEyeTBUTInSec;
        public decimal? LeftEyeTBUTInSec { 
            get => fLeftEyeTBUTInSec;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeTBUTInSec), ref fLeftEyeTBUTInSec, value);
        }
        decimal? fLeftEyeSIA;
        public decimal? LeftEyeSIA { 
            get => fLeftEyeSIA;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeSIA), ref fLeftEyeSIA, value);
        }
        decimal fLeftEyeIncisionLocation;
        public decimal LeftEyeIncisionLocation { 
            get => fLeftEyeIncisionLocation;
            set => SetPropertyValue<decimal>(nameof(LeftEyeIncisionLocation), ref fLeftEyeIncisionLocation, value);
        }
        decimal? fLeftEyeMydriasis;
        public decimal? LeftEyeMydriasis { 
            get => fLeftEyeMydriasis;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeMydriasis), ref fLeftEyeMydriasis, value);
        }
        decimal? fLeftEyeMeiosis;
        public decimal? LeftEyeMeiosis { 
            get => fLeftEyeMeiosis;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeMeiosis), ref fLeftEyeMeiosis, value);
        }
        decimal? fLeftEyeIOLMeanSpherePower;
        /// <summary>
        /// Same trailing-space column name as the right-eye counterpart, so this must stay as
        /// written too.
        /// </summary>
        [Persistent("LeftEyeIOLMeanSpherePower ")]
        public decimal? LeftEyeIOLMeanSpherePower { 
            get => fLeftEyeIOLMeanSpherePower;
            set => SetPropertyValue<decimal?>(nameof(LeftEyeIOLMeanSpherePower), ref fLeftEyeIOLMeanSpherePower, value);
        }
        string fLeftEyeNotes;
        [Size(1000)]
        public string LeftEyeNotes { 
            get => fLeftEyeNotes;
            set => SetPropertyValue<string>(nameof(LeftEyeNotes), ref fLeftEyeNotes, value);
        }
        Prescribers fPrescriberId;
        /// <summary>
        /// Unlike the other references, this association carries no explicit name.
        /// </summary>
        [Association]
        public Prescribers PrescriberId { 
            get => fPrescriberId;
            set => SetPropertyValue<Prescribers>(nameof(PrescriberId), ref fPrescriberId, value);
        }
        SecuritySystemUser fOpticianId;
        /// <summary>
        /// The optician reference points to a SecuritySystemUser, linked through its own named
        /// association.
        /// </summary>
        [Association("OpticiansKeratometryReferencesSecuritySystemUser")]
        public SecuritySystemUser OpticianId { 
            get => fOpticianId;
            set => SetPropertyValue<SecuritySystemUser>(nameof(OpticianId), ref fOpticianId, value);
        }
        /// <summary>
        /// XPO uses this constructor with its Session both when loading rows and when code creates
        /// a new object, and the object belongs to that Session.
        /// </summary>
        public Keratometry(Session session) : base(session) { }
        /// <summary>
        /// XPO runs this only for newly created objects, not for loaded ones, so anything set here
        /// becomes a default for new records. Here it sets nothing and only calls the base.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
