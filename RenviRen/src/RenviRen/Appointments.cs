/*
 * Maps one persisted appointment with start and end times, an all-day flag, text fields and
 * integer status, label and type codes. Recurrence and reminder data are held as strings of
 * unbounded size. The appointment links to one resource, store, contact, product subfamily and
 * store cluster through named associations. It also keeps a free-text list of resource identifiers
 * beside the single resource reference.
 */
using System;
using DevExpress.Xpo;

namespace RenviRen {
	public class Appointments : XPLiteObject {
        int fUniqueID;
        /// <summary>
        /// The key is generated on insert, so a new appointment reads 0 here until it is saved.
        /// </summary>
        [Key(true)]
        public int UniqueID {
            get { return fUniqueID; }
            set { SetPropertyValue<int>("UniqueID", ref fUniqueID, value); }
        }
        int fType;
        public int Type {
            get { return fType; }
            set { SetPropertyValue<int>("Type", ref fType, value); }
        }
        DateTime fStartDate;
        public DateTime StartDate {
            get { return fStartDate; }
            set { SetPropertyValue<DateTime>("StartDate", ref fStartDate, value); }
        }
        /// <summary>
        /// Nothing here enforces that EndDate is not before StartDate.
        /// </summary>
        DateTime fEndDate;
        public DateTime EndDate {
            get { return fEndDate; }
            set { SetPropertyValue<DateTime>("EndDate", ref fEndDate, value); }
        }
        bool fAllDay;
        public bool AllDay {
            get { return fAllDay; }
            set { SetPropertyValue<bool>("AllDay", ref fAllDay, value); }
        }
        /// <summary>
        /// Subject and Location are limited to 50 characters, while Description is unlimited.
        /// </summary>
        string fSubject;
        [Size(50)]
        public string Subject {
            get { return fSubject; }
            set { SetPropertyValue<string>("Subject", ref fSubject, value); }
        }
        string fLocation;
        [Size(50)]
        public string Location {
            get { return fLocation; }
            set { SetPropertyValue<string>("Location", ref fLocation, value); }
        }
        string fDescription;
        [Size(SizeAttribute.Unlimited)]
        public string Description {
            get { return fDescription; }
            set { SetPropertyValue<string>("Description", ref fDescription, value); }
        }
        int fStatus;
        public int Status {
            get { return fStatus; }
            set { SetPropertyValue<int>("Status", ref fStatus, value); }
        }
        int fLabel;
        public int Label {
            get { return fLabel; }
            set { SetPropertyValue<int>("Label", ref fLabel, value); }
        }
        /// <summary>
        /// ResourceID holds one Resources reference through an association. ResourceIDs below is an
        /// unlimited string with no link to Resources, and nothing here keeps the two consistent.
        /// </summary>
        Resources fResourceID;
        [Association("AppointmentsReferencesResources")]
        public Resources ResourceID {
            get { return fResourceID; }
            set { SetPropertyValue<Resources>("ResourceID", ref fResourceID, value); }
        }
        string fResourceIDs;
        [Size(SizeAttribute.Unlimited)]
        public string ResourceIDs
        {
            get { return fResourceIDs; }
            set { SetPropertyValue<string>("ResourceIDs", ref fResourceIDs, value); }
        }
        string fReminderInfo;
        [Size(SizeAttribute.Unlimited)]
        public string ReminderInfo {
            get { return fReminderInfo; }
            set { SetPropertyValue<string>("ReminderInfo", ref fReminderInfo, value); }
        }
        /// <summary>
        /// RecurrenceInfo and ReminderInfo are unlimited strings that this class neither parses nor
        /// checks.
        /// </summary>
        string fRecurrenceInfo;
        [Size(SizeAttribute.Unlimited)]
        public string RecurrenceInfo {
            get { return fRecurrenceInfo; }
            set { SetPropertyValue<string>("RecurrenceInfo", ref fRecurrenceInfo, value); }
        }
        Stores fStoreId;
        [Association("AppointmentsReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        Contacts fContactId;
        [Association("AppointmentsReferencesContacts")]
        public Contacts ContactId {
            get { return fContactId; }
            set { SetPropertyValue<Contacts>("ContactId", ref fContactId, value); }
        }
        ProductSubfamilies fProductSubfamilyId;
        /// <summary>
        /// Persistent names the column explicitly, here matching the property name, so renaming the
        /// property leaves the column mapping unchanged.
        /// </summary>
        [Association("AppointmentsReferencesProductSubfamilies")]
        [Persistent("ProductSubfamilyId")]
        public ProductSubfamilies ProductSubfamilyId
        {
            get { return fProductSubfamilyId; }
            set { SetPropertyValue<ProductSubfamilies>("ProductSubfamilyId", ref fProductSubfamilyId, value); }
        }
        /// <summary>
        /// Uses the same explicit column mapping as ProductSubfamilyId, under its own association
        /// name.
        /// </summary>
        StoreClusters fStoreClusterId;
        [Association("AppointmentsReferencesStoreClusters")]
        [Persistent("StoreClusterId")]
        public StoreClusters StoreClusterId
        {
            get { return fStoreClusterId; }
            set { SetPropertyValue<StoreClusters>("StoreClusterId", ref fStoreClusterId, value); }
        }
        public Appointments(Session session) : base(session) { }
        /// <summary>
        /// Runs only for newly created appointments, so defaults such as start and end times would
        /// go after the base call.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
	}
}
