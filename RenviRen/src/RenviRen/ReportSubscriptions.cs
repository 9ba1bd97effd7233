/*
 * Stores one subscription to a report: which report it is for, who receives it by e-mail, the
 * store cluster or store it covers, its period settings and its delivery options. The object is
 * persisted by XPO, and each setter goes through SetPropertyValue so that XPO tracks the change.
 * The ReportId and StoreClusterId references pair with collections on Reports and StoreClusters by
 * association name. The subscription's parameter values hang off
 * ReportSubscriptionsParametersCollection.
 */
using DevExpress.Xpo;

namespace RenviRen {
    public class ReportSubscriptions : XPLiteObject {
        int fReportSubscriptionId;
        /// <summary>
        /// Key(true) lets XPO generate the key, so a new subscription is given its id when it is
        /// saved, not when it is created.
        /// </summary>
        [Key(true)]
        public int ReportSubscriptionId {
            get { return fReportSubscriptionId; }
            set { SetPropertyValue("ReportSubscriptionId", ref fReportSubscriptionId, value); }
        }
        Reports fReportId;
        [Association(@"ReportSubscriptionsReferencesReports")]
        public Reports ReportId {
            get { return fReportId; }
            set { SetPropertyValue("ReportId", ref fReportId, value); }
        }
        string fRecipientEmail;
        /// <summary>
        /// The recipient is held as one string of up to 500 characters, matching the mapped column
        /// size.
        /// </summary>
        [Size(500)]
        public string RecipientEmail {
            get { return fRecipientEmail; }
            set { SetPropertyValue("RecipientEmail", ref fRecipientEmail, value); }
        }
        StoreClusters fStoreClusterId;
        [Association(@"ReportSubscriptionsReferencesStoreClusters")]
        public StoreClusters StoreClusterId {
            get { return fStoreClusterId; }
            set { SetPropertyValue("StoreClusterId", ref fStoreClusterId, value); }
        }
        /// <summary>
        /// StoreId is a plain nullable integer, not an association. XPO loads no object for it and
        /// keeps no reverse collection, and null leaves the store unset.
        /// </summary>
        int? fStoreId;
        public int? StoreId {
            get { return fStoreId; }
            set { SetPropertyValue("StoreId", ref fStoreId, value); }
        }
        byte fPeriod;
        public byte Period {
            get { return fPeriod; }
            set { SetPropertyValue("Period", ref fPeriod, value); }
        }
        /// <summary>
        /// Unlike Period, PreviousPeriod is nullable, so a subscription can be saved without a
        /// value for it.
        /// </summary>
        byte? fPreviousPeriod;
        public byte? PreviousPeriod {
            get { return fPreviousPeriod; }
            set { SetPropertyValue("PreviousPeriod", ref fPreviousPeriod, value); }
        }
        string fExecutionIndex;
        [Size(10)]
        public string ExecutionIndex {
            get { return fExecutionIndex; }
            set { SetPropertyValue("ExecutionIndex", ref fExecutionIndex, value); }
        }
        string fUrl;
        [Size(500)]
        public string Url {
            get { return fUrl; }
            set { SetPropertyValue("Url", ref fUrl, value); }
        }
        /// <summary>
        /// Because the flag is nullable, a row can store no choice at all as well as true or false.
        /// </summary>
        bool? fAttachReportToEmail;
        public bool? AttachReportToEmail {
            get { return fAttachReportToEmail; }
            set { SetPropertyValue("AttachReportToEmail", ref fAttachReportToEmail, value); }
        }
        string fReportName;
        [Size(500)]
        public string ReportName {
            get { return fReportName; }
            set { SetPropertyValue("ReportName", ref fReportName, value); }
        }
        string fFileDepth;
        [Size(50)]
        public string FileDepth {
            get { return fFileDepth; }
            set { SetPropertyValue("FileDepth", ref fFileDepth, value); }
        }
        string fMailDestination;
        [Size(50)]
        public string MailDestination {
            get { return fMailDestination; }
            set { SetPropertyValue("MailDestination", ref fMailDestination, value); }
        }
        string fNotes;
        /// <summary>
        /// Size Unlimited maps Notes to an unbounded text column instead of a sized one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue("Notes", ref fNotes, value); }
        }

        /// <summary>
        /// This is another id kept as a plain nullable integer rather than as a persistent
        /// reference.
        /// </summary>
        int? fPriceListId;
        public int? PriceListId
        {
            get { return fPriceListId; }
            set { SetPropertyValue("PriceListId", ref fPriceListId, value); }
        }

        int? fRequestId;
        public int? RequestId
        {
            get { return fRequestId; }
            set { SetPropertyValue(nameof(RequestId), ref fRequestId, value); }
        }

        /// <summary>
        /// Pairs with ReportSubscriptionsParameters.ReportSubscriptionId. XPCollection loads its
        /// items on first access, and adding an item here sets that item's reference to this
        /// subscription.
        /// </summary>
        [Association(@"ReportSubscriptionsParametersReferencesReportSubscriptions")]
        public XPCollection<ReportSubscriptionsParameters> ReportSubscriptionsParametersCollection { get { return GetCollection<ReportSubscriptionsParameters>("ReportSubscriptionsParametersCollection"); } }
        public ReportSubscriptions(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
