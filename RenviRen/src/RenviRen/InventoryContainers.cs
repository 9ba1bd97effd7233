/*
 * Links an inventory to a product container through DevExpress XPO, with a generated Guid key and
 * two associations. It is the item type of the aggregated InventoryContainersCollection on
 * Inventories, so it is deleted when its inventory is deleted.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class InventoryContainers : XPLiteObject
    {
        Guid fInventoryContainerId;
        [Key(true)]
        public Guid InventoryContainerId
        {
            get { return fInventoryContainerId; }
            set { SetPropertyValue<Guid>("InventoryContainerId", ref fInventoryContainerId, value); }
        }

        Inventories fInventoryId;
        [Association(@"InventoryContainersReferencesInventories")]
        public Inventories InventoryId
        {
            get { return fInventoryId; }
            set { SetPropertyValue<Inventories>("InventoryId", ref fInventoryId, value); }
        }

        /// <summary>
        /// This is a plain, non-aggregated association, so deleting the inventory removes this link
        /// row but not the product container it points to.
        /// </summary>
        ProductContainers fProductContainerId;
        [Association(@"InventoryContainersReferencesProductContainers")]
        public ProductContainers ProductContainerId
        {
            get { return fProductContainerId; }
            set { SetPropertyValue<ProductContainers>("ProductContainerId", ref fProductContainerId, value); }
        }

        public InventoryContainers(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
