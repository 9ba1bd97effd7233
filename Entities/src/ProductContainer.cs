/*
 * Container of goods held in a store, identified by a Guid and also carrying a name and a barcode.
 * It has a required owning store and type, and optional delivery store, cause, entrance of goods
 * and location. Its contents are ProductContainerDetail rows. Jobs, job containers, inventory
 * containers and job details link back to it, and each of these collections starts empty.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProductContainer : IModifyTime
    {
        public ProductContainer()
        {
            this.InventoryContainers = new List<InventoryContainer>();
            this.JobContainers = new List<JobContainer>();
            this.JobDetailDestinationContainers = new List<JobDetail>();
            this.JobDetailSourceContainers = new List<JobDetail>();
            this.Jobs = new List<Job>();
            this.ProductContainerDetails = new List<ProductContainerDetail>();
        }

        public string ProductContainerName { get; set; }
        public int StoreId { get; set; }
        public int ProductContainerTypeId { get; set; }
        public DateTime CreateTime { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Optional second store. StoreId (required) and DeliveryStoreId both refer to Store,
        /// through the Store and DeliveryStore navigations.
        /// </summary>
        public Nullable<int> DeliveryStoreId { get; set; }
        public Nullable<int> CauseId { get; set; }
        public Nullable<System.DateTime> TransferTime { get; set; }
        public Nullable<Guid> EntranceGoodsId { get; set; }

        /// <summary>
        /// Guid identity of the container; each detail row carries it in its own
        /// ProductContainerId.
        /// </summary>
        public Guid ProductContainerId { get; set; }

        public Nullable<int> LocationId { get; set; }
        public string Barcode { get; set; }
        public Nullable<DateTime> ModifyTime { get; set; }
        public Nullable<DateTime> ReceivedTime { get; set; }
        public string ProductContainerState { get; set; }
        /// <summary>
        /// Optional Guid of another container, which lets one container be placed inside another.
        /// </summary>
        public Nullable<Guid> ParentProductContainerId { get; set; }
        public Nullable<bool> IsForAllStores { get; set; }
        public Nullable<bool> IncludeAllProductsStock { get; set; }
        public Nullable<int> CreateStoreId { get; set; }
        public virtual Cause Cause { get; set; }
        public virtual Store DeliveryStore { get; set; }
        public virtual EntranceGood EntranceGoods { get; set; }
        public virtual Location Location { get; set; }
        public virtual ProductContainerType ProductContainerType { get; set; }
        public virtual Store Store { get; set; }
        public virtual ICollection<InventoryContainer> InventoryContainers { get; set; }
        public virtual ICollection<JobContainer> JobContainers { get; set; }
        /// <summary>
        /// JobDetail refers to containers in two roles. Each role has its own inverse list: details
        /// whose destination is this container, and details whose source is it.
        /// </summary>
        public virtual ICollection<JobDetail> JobDetailDestinationContainers { get; set; }
        public virtual ICollection<JobDetail> JobDetailSourceContainers { get; set; }
        public virtual ICollection<Job> Jobs { get; set; }
        public virtual ICollection<ProductContainerDetail> ProductContainerDetails { get; set; }
    }
}
