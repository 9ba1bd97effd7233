/*
 * Maps a link row between a job and a product container, so one job can list several containers.
 * Both references carry association names that match collections on the other ends, including
 * JobContainersCollection on Jobs.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    using DevExpress.Data.Filtering;
    public class JobContainers : XPLiteObject {
        private int fJobContainerId;
        private Jobs fJobId;
        private ProductContainers fProductContainerId;
        public JobContainers(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [DevExpress.Xpo.Key(true)]
        public int JobContainerId {
            get {
                return fJobContainerId;
            }
            set {
                SetPropertyValue<int>(nameof(JobContainerId), ref fJobContainerId, value);
            }
        }
        /// <summary>
        /// Same association name as Jobs.JobContainersCollection. Setting JobId adds this row to
        /// that job's collection, and changing the name on one side alone breaks the pairing.
        /// </summary>
        [DevExpress.Xpo.Association("JobContainersReferencesJobs")]
        public Jobs JobId {
            get {
                return fJobId;
            }
            set {
                SetPropertyValue<Jobs>(nameof(JobId), ref fJobId, value);
            }
        }
        [DevExpress.Xpo.Association("JobContainersReferencesProductContainers")]
        public ProductContainers ProductContainerId {
            get {
                return fProductContainerId;
            }
            set {
                SetPropertyValue<ProductContainers>(nameof(ProductContainerId), ref fProductContainerId, value);
            }
        }
    }
}
