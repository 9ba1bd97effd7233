/*
 * Persists an inventory for a store through DevExpress XPO: its timestamps, the creating user,
 * three quantity totals, a stock type code, a criteria string and an optional price list id.
 * Containers and detail lines hang off it through two aggregated associations, so XPO treats them
 * as parts of this inventory and deletes them along with it. The quantities and timestamps are
 * plain stored values, and this class computes none of them, so whatever code fills them decides
 * how they relate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class Inventories : XPLiteObject
    {
        Guid fInventoryId;
        [Key(true)]
        public Guid InventoryId
        {
            get { return fInventoryId; }
            set { SetPropertyValue<Guid>("InventoryId", ref fInventoryId, value); }
        }

        Stores fStoreId;
        [Association(@"InventoriesReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }

        string fName;
        [Size(50)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }

        /// <summary>
        /// Nullable, so an inventory may exist without a number; null is distinct from 0.
        /// </summary>
        int? fInventoryNumber;
        public int? InventoryNumber
        {
            get { return fInventoryNumber; }
            set { SetPropertyValue<int?>("InventoryNumber", ref fInventoryNumber, value); }
        }

        DateTime fCreateTime;
        public DateTime CreateTime
        {
            get { return fCreateTime; }
            set { SetPropertyValue<DateTime>("CreateTime", ref fCreateTime, value); }
        }

        /// <summary>
        /// CreateTime, StartTime and LastUpdateTime are non-nullable and hold DateTime.MinValue
        /// until set, whereas CertifyTime and TransferTime are null while unset.
        /// </summary>
        DateTime fStartTime;
        public DateTime StartTime
        {
            get { return fStartTime; }
            set { SetPropertyValue<DateTime>("StartTime", ref fStartTime, value); }
        }

        DateTime? fCertifyTime;
        public DateTime? CertifyTime
        {
            get { return fCertifyTime; }
            set { SetPropertyValue<DateTime?>("CertifyTime", ref fCertifyTime, value); }
        }

        decimal fTheoreticalQuantity;
        public decimal TheoreticalQuantity
        {
            get { return fTheoreticalQuantity; }
            set { SetPropertyValue<decimal>("TheoreticalQuantity", ref fTheoreticalQuantity, value); }
        }

        decimal fRevealedQuantity;
        public decimal RevealedQuantity
        {
            get { return fRevealedQuantity; }
            set { SetPropertyValue<decimal>("RevealedQuantity", ref fRevealedQuantity, value); }
        }

        /// <summary>
        /// DifferenceQuantity is stored independently of the other two quantities; changing
        /// TheoreticalQuantity or RevealedQuantity does not update it.
        /// </summary>
        decimal fDifferenceQuantity;
        public decimal DifferenceQuantity
        {
            get { return fDifferenceQuantity; }
            set { SetPropertyValue<decimal>("DifferenceQuantity", ref fDifferenceQuantity, value); }
        }

        SecuritySystemUser fCreateUserId;
        [Association(@"InventoriesReferencesSecuritySystemUser")]
        public SecuritySystemUser CreateUserId
        {
            get { return fCreateUserId; }
            set { SetPropertyValue<SecuritySystemUser>("CreateUserId", ref fCreateUserId, value); }
        }

        DateTime fLastUpdateTime;
        public DateTime LastUpdateTime
        {
            get { return fLastUpdateTime; }
            set { SetPropertyValue<DateTime>("LastUpdateTime", ref fLastUpdateTime, value); }
        }

        DateTime? fTransferTime;
        public DateTime? TransferTime
        {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime?>("TransferTime", ref fTransferTime, value); }
        }

        string fStockType;
        /// <summary>
        /// Size(2) limits StockType to two characters.
        /// </summary>
        [Size(2)]
        public string StockType
        {
            get { return fStockType; }
            set { SetPropertyValue<string>("StockType", ref fStockType, value); }
        }

        /// <summary>
        /// Criteria has no Size attribute, so XPO maps it with its default string length; longer
        /// text needs a Size attribute and a matching schema change.
        /// </summary>
        string fCriteria;
        public string Criteria
        {
            get { return fCriteria; }
            set { SetPropertyValue<string>("Criteria", ref fCriteria, value); }
        }

        /// <summary>
        /// PriceListId is a bare nullable int rather than an association, so XPO loads no related
        /// object for it and keeps no association link to another row.
        /// </summary>
        int? fPriceListId;
        public int? PriceListId
        {
            get { return fPriceListId; }
            set { SetPropertyValue<int?>("PriceListId", ref fPriceListId, value); }
        }
        /// <summary>
        /// Aggregated makes these containers part of the inventory: deleting the inventory through
        /// XPO deletes them as well.
        /// </summary>
        [Association(@"InventoryContainersReferencesInventories"), Aggregated]
        public XPCollection<InventoryContainers> InventoryContainersCollection
        {
            get { return GetCollection<InventoryContainers>("InventoryContainersCollection"); }
        }

        [Association(@"InventoryDetailsReferencesInventories"), Aggregated]
        public XPCollection<InventoryDetails> InventoryDetailsCollection
        {
            get { return GetCollection<InventoryDetails>("InventoryDetailsCollection"); }
        }

        public Inventories(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
