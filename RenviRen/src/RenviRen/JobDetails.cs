/*
 * Maps one movement line of a job: a quantity taken from a source location, container and
 * container detail and sent to a destination container and location. Only the link to Jobs is an
 * association. The other references are plain foreign keys with no collection on the other side.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    using DevExpress.Data.Filtering;
    /// <summary>
    /// XPLiteObject base, so rows are deleted immediately. Jobs aggregates these rows, which means
    /// they are deleted together with their job.
    /// </summary>
    public class JobDetails : XPLiteObject {
        private int fJobDetailId;
        private Jobs fJobId;
        private Locations fSourceLocationId;
        private ProductContainers fSourceContainerId;
        private ProductContainerDetails fSourceContainerDetailId;
        private int fQuantity;
        private ProductContainers fDestinationContainerId;
        private Locations fDestinationLocationId;
        public JobDetails(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Integer key generated by XPO on save.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int JobDetailId {
            get {
                return fJobDetailId;
            }
            set {
                SetPropertyValue<int>(nameof(JobDetailId), ref fJobDetailId, value);
            }
        }
        /// <summary>
        /// The association name is spelled "JobDetaisReferencesJobs" and must match
        /// Jobs.JobDetailsCollection character for character. Both ends use this spelling.
        /// </summary>
        [DevExpress.Xpo.Association("JobDetaisReferencesJobs")]
        public Jobs JobId {
            get {
                return fJobId;
            }
            set {
                SetPropertyValue<Jobs>(nameof(JobId), ref fJobId, value);
            }
        }
        /// <summary>
        /// No Association attribute, so XPO stores a foreign key but offers no reverse collection
        /// on Locations. The same holds for the other source and destination references below.
        /// </summary>
        public Locations SourceLocationId {
            get {
                return fSourceLocationId;
            }
            set {
                SetPropertyValue<Locations>(nameof(SourceLocationId), ref fSourceLocationId, value);
            }
        }
        public ProductContainers SourceContainerId {
            get {
                return fSourceContainerId;
            }
            set {
                SetPropertyValue<ProductContainers>(nameof(SourceContainerId), ref fSourceContainerId, value);
            }
        }
        public ProductContainerDetails SourceContainerDetailId {
            get {
                return fSourceContainerDetailId;
            }
            set {
                SetPropertyValue<ProductContainerDetails>(nameof(SourceContainerDetailId), ref fSourceContainerDetailId, value);
            }
        }
        /// <summary>
        /// An int, while other quantity fields in this model are decimal, so fractional quantities
        /// cannot be stored here.
        /// </summary>
        public int Quantity {
            get {
                return fQuantity;
            }
            set {
                SetPropertyValue<int>(nameof(Quantity), ref fQuantity, value);
            }
        }
        public ProductContainers DestinationContainerId {
            get {
                return fDestinationContainerId;
            }
            set {
                SetPropertyValue<ProductContainers>(nameof(DestinationContainerId), ref fDestinationContainerId, value);
            }
        }
        public Locations DestinationLocationId {
            get {
                return fDestinationLocationId;
            }
            set {
                SetPropertyValue<Locations>(nameof(DestinationLocationId), ref fDestinationLocationId, value);
            }
        }
    }

}
