using System.Drawing;
using DevExpress.Xpo;

namespace ReportEngine.MELRATRA
{
    public class StoreClusters : XPLiteObject
    {
        int fStoreClusterId;
        /// <summary>
        /// Key(true) has XPO generate this value when the object is first saved, so new clusters
        /// should leave it unset.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int StoreClusterId
        {
            get { return fStoreClusterId; }
            set { SetPropertyValue<int>("StoreClusterId", ref fStoreClusterId, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        string fNotes;
        [Size(1000)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        /// <summary>
        /// XPO pairs the two ends of a relation by this association name, so it must match the name
        /// used on the other class.
        /// </summary>
        [Association("ReportSubscriptionsReferencesStoreClusters")]
        public XPCollection<ReportSubscriptions> ReportSubscriptionsCollection { get { return GetCollection<ReportSubscriptions>("ReportSubscriptionsCollection"); } }
        [Association("StoreClusterDetailsReferencesStoreClusters")]
        public XPCollection<StoreClusterDetails> StoreClusterDetailsCollection { get { return GetCollection<StoreClusterDetails>("StoreClusterDetailsCollection"); } }
    
        public StoreClusters(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
