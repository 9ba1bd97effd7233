/*
 * Describes one named, typed parameter belonging to a report, persisted through XPO. Each instance
 * links to its owning Reports object and, through the
 * ReportSubscriptionsParametersReferencesReportParameters association, to the values that
 * individual subscriptions store for it. XPO keeps both sides of each association in step.
 */
using DevExpress.Xpo;

namespace RenviRen {
    public class ReportParameters : XPLiteObject {
        int fReportParameterId;
        [Key(true)]
        public int ReportParameterId {
            get { return fReportParameterId; }
            set { SetPropertyValue("ReportParameterId", ref fReportParameterId, value); }
        }
        string fName;
        [Size(50)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue("Name", ref fName, value); }
        }
        /// <summary>
        /// Despite its name, this field holds the owning Reports object rather than an integer id.
        /// It pairs with Reports.ReportParametersCollection because both use the same association
        /// name.
        /// </summary>
        Reports fReportId;
        [Association(@"ReportParametersReferencesReports")]
        public Reports ReportId {
            get { return fReportId; }
            set { SetPropertyValue("ReportId", ref fReportId, value); }
        }
        string fDataType;
        [Size(50)]
        public string DataType {
            get { return fDataType; }
            set { SetPropertyValue("DataType", ref fDataType, value); }
        }
        [Association(@"ReportSubscriptionsParametersReferencesReportParameters")]
        public XPCollection<ReportSubscriptionsParameters> ReportSubscriptionsParametersCollection { get { return GetCollection<ReportSubscriptionsParameters>("ReportSubscriptionsParametersCollection"); } }
        public ReportParameters(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
