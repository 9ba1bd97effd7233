/*
 * Holds the value that one subscription supplies for one report parameter, tying a
 * ReportSubscriptions row to a ReportParameters row. Both references are XPO associations, so each
 * of these objects appears in the matching ReportSubscriptionsParametersCollection on each of its
 * two parents.
 */
using DevExpress.Xpo;

namespace RenviRen {
    public class ReportSubscriptionsParameters : XPLiteObject {
        int fReportSubscriptionParameterId;
        [Key(true)]
        public int ReportSubscriptionParameterId {
            get { return fReportSubscriptionParameterId; }
            set { SetPropertyValue("ReportSubscriptionParameterId", ref fReportSubscriptionParameterId, value); }
        }
        ReportSubscriptions fReportSubscriptionId;
        [Association(@"ReportSubscriptionsParametersReferencesReportSubscriptions")]
        public ReportSubscriptions ReportSubscriptionId {
            get { return fReportSubscriptionId; }
            set { SetPropertyValue("ReportSubscriptionId", ref fReportSubscriptionId, value); }
        }
        ReportParameters fReportParameterId;
        [Association(@"ReportSubscriptionsParametersReferencesReportParameters")]
        public ReportParameters ReportParameterId {
            get { return fReportParameterId; }
            set { SetPropertyValue("ReportParameterId", ref fReportParameterId, value); }
        }
        /// <summary>
        /// The value is stored as text of up to 500 characters, whatever the parameter's DataType
        /// says. Any conversion to that type is up to the code that reads the value.
        /// </summary>
        string fParameterValue;
        [Size(500)]
        public string ParameterValue {
            get { return fParameterValue; }
            set { SetPropertyValue("ParameterValue", ref fParameterValue, value); }
        }
        public ReportSubscriptionsParameters(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
