/*
 * Maps a job: the store it belongs to, an optional scanner id, a short type code, timing,
 * priority, approval and assignment to a user. It also references an entrance goods row, a
 * destination location and a product container. Two collections hang off it: container links, and
 * movement lines, which are aggregated and so deleted with the job. Start and end times are
 * nullable so an unstarted or unfinished job can be told apart.
 */
namespace RenviRen {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    using DevExpress.Data.Filtering;
    /// <summary>
    /// XPLiteObject base: no version column and immediate deletion.
    /// </summary>
    public class Jobs : XPLiteObject {
        private int fJobId;
        private Stores fStoreId;
        /// <summary>
        /// A nullable integer, not a reference, so no foreign key or related object is attached.
        /// </summary>
        private System.Nullable<int> fScannerId;
        private string fType;
        private string fDescription;
        private System.DateTime fCreateTime;
        /// <summary>
        /// Nullable, so a job that has not started reads null rather than DateTime.MinValue.
        /// CreateTime, by contrast, is non-nullable.
        /// </summary>
        private System.Nullable<System.DateTime> fStartTime;
        private System.Nullable<System.DateTime> fEndTime;
        private int fPriority;
        private EntranceGoods fEntranceGoodsId;
        private Locations fDestinationLocationId;
        private ProductContainers fProductContainerId;
        private SecuritySystemUser fAssignedUserId;
        private bool fIsApproved;
        public Jobs(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [DevExpress.Xpo.Key(true)]
        public int JobId {
            get {
                return fJobId;
            }
            set {
                SetPropertyValue<int>(nameof(JobId), ref fJobId, value);
            }
        }
        [DevExpress.Xpo.Association("JobsReferencesStores")]
        public Stores StoreId {
            get {
                return fStoreId;
            }
            set {
                SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value);
            }
        }
        public System.Nullable<int> ScannerId {
            get {
                return fScannerId;
            }
            set {
                SetPropertyValue<System.Nullable<int>>(nameof(ScannerId), ref fScannerId, value);
            }
        }
        /// <summary>
        /// Three-character type code. No set of allowed values is enforced here.
        /// </summary>
        [DevExpress.Xpo.Size(3)]
        public string Type {
            get {
                return fType;
            }
            set {
                SetPropertyValue<string>(nameof(Type), ref fType, value);
            }
        }
        [DevExpress.Xpo.Size(-1)]
        public string Description {
            get {
                return fDescription;
            }
            set {
                SetPropertyValue<string>(nameof(Description), ref fDescription, value);
            }
        }
        public System.DateTime CreateTime {
            get {
                return fCreateTime;
            }
            set {
                SetPropertyValue<System.DateTime>(nameof(CreateTime), ref fCreateTime, value);
            }
        }
        public System.Nullable<System.DateTime> StartTime {
            get {
                return fStartTime;
            }
            set {
                SetPropertyValue<System.Nullable<System.DateTime>>(nameof(StartTime), ref fStartTime, value);
            }
        }
        public System.Nullable<System.DateTime> EndTime {
            get {
                return fEndTime;
            }
            set {
                SetPropertyValue<System.Nullable<System.DateTime>>(nameof(EndTime), ref fEndTime, value);
            }
        }
        /// <summary>
        /// A plain integer. Whatever reads it decides whether higher or lower values come first.
        /// </summary>
        public int Priority {
            get {
                return fPriority;
            }
            set {
                SetPropertyValue<int>(nameof(Priority), ref fPriority, value);
            }
        }
        [DevExpress.Xpo.Association("JobsReferencesEntranceGoods")]
        public EntranceGoods EntranceGoodsId {
            get {
                return fEntranceGoodsId;
            }
            set {
                SetPropertyValue<EntranceGoods>(nameof(EntranceGoodsId), ref fEntranceGoodsId, value);
            }
        }
        [DevExpress.Xpo.Association("JobsReferencesLocations")]
        public Locations DestinationLocationId {
            get {
                return fDestinationLocationId;
            }
            set {
                SetPropertyValue<Locations>(nameof(DestinationLocationId), ref fDestinationLocationId, value);
            }
        }
        [DevExpress.Xpo.Association("JobsReferencesProductContainers")]
        public ProductContainers ProductContainerId {
            get {
                return fProductContainerId;
            }
            set {
                SetPropertyValue<ProductContainers>(nameof(ProductContainerId), ref fProductContainerId, value);
            }
        }
        /// <summary>
        /// The user assigned to the job, via an association to SecuritySystemUser. It may be null
        /// while the job is unassigned.
        /// </summary>
        [DevExpress.Xpo.Association("JobsReferencesSecuritySystemUser")]
        public SecuritySystemUser AssignedUserId {
            get {
                return fAssignedUserId;
            }
            set {
                SetPropertyValue<SecuritySystemUser>(nameof(AssignedUserId), ref fAssignedUserId, value);
            }
        }
        public bool IsApproved {
            get {
                return fIsApproved;
            }
            set {
                SetPropertyValue<bool>(nameof(IsApproved), ref fIsApproved, value);
            }
        }

        /// <summary>
        /// Not Aggregated, so deleting a job leaves its JobContainers rows to be handled
        /// separately.
        /// </summary>
        [DevExpress.Xpo.Association("JobContainersReferencesJobs")]
        public XPCollection<JobContainers> JobContainersCollection {
            get {
                return GetCollection<JobContainers>(nameof(JobContainersCollection));
            }
        }

        /// <summary>
        /// Aggregated makes XPO treat the JobDetails as parts of the job. They are deleted when the
        /// job is deleted, so no orphan movement lines remain.
        /// </summary>
        [DevExpress.Xpo.Aggregated]
        [DevExpress.Xpo.Association("JobDetaisReferencesJobs")]
        public XPCollection<JobDetails> JobDetailsCollection {
            get {
                return GetCollection<JobDetails>(nameof(JobDetailsCollection));
            }
        }
    }

}
