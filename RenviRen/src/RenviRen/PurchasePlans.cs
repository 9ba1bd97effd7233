/*
 * Stores the header of a purchase plan: a name, the store it is for, a season number, the creating
 * user and time, and a workbook kept as raw bytes. Its detail lines link back through
 * PurchasePlanDetailsCollection.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class PurchasePlans : XPLiteObject {
        private int fPurchasePlanId;
        private string fName;
        private Stores fStoreId;
        /// <summary>
        /// Held as a plain int, unlike PurchaseOrders.SeasonId which is an associated Seasons
        /// object. XPO therefore neither loads nor checks the season it names.
        /// </summary>
        private int fSeasonId;
        /// <summary>
        /// References the security user object directly. The paired collection on
        /// SecuritySystemUser must carry the same association name.
        /// </summary>
        private SecuritySystemUser fCreateUserId;
        private DateTime fCreateTime;
        private byte[] fWorkbook;
        public PurchasePlans(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int PurchasePlanId {
            get { return fPurchasePlanId; }
            set { SetPropertyValue<int>(nameof(PurchasePlanId), ref fPurchasePlanId, value); }
        }
        /// <summary>
        /// No Size attribute, so the name is limited to XPO's default of 100 characters.
        /// </summary>
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        [Association(@"PurchasePlansReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        public int SeasonId {
            get { return fSeasonId; }
            set { SetPropertyValue<int>(nameof(SeasonId), ref fSeasonId, value); }
        }
        [Association(@"PurchasePlansReferencesSecuritySystemUser")]
        public SecuritySystemUser CreateUserId {
            get { return fCreateUserId; }
            set { SetPropertyValue<SecuritySystemUser>(nameof(CreateUserId), ref fCreateUserId, value); }
        }
        public DateTime CreateTime {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>(nameof(CreateTime), ref fCreateTime, value); }
        }
        /// <summary>
        /// The whole workbook is kept as one unlimited binary column. XPO loads it with the row, so
        /// every fetch of a plan carries the full byte array.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [MemberDesignTimeVisibility(true)]
        public byte[] Workbook {
            get { return fWorkbook; }
            set { SetPropertyValue<byte[]>(nameof(Workbook), ref fWorkbook, value); }
        }
        [Association(@"PurchasePlanDetailsReferencesPurchasePlans")]
        public XPCollection<PurchasePlanDetails> PurchasePlanDetailsCollection { get { return GetCollection<PurchasePlanDetails>(nameof(PurchasePlanDetailsCollection)); } }
    }
}
