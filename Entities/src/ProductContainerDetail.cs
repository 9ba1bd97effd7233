/*
 * One line of a container's contents: a style, a decimal quantity, and optionally a season and a
 * store order line. Details can refer to other details of the same type through PickingDetailId
 * and StorageDetailId. The Inverse lists gather the rows that point back at this one.
 * Reservations, job details and serial numbers attach here, and each of these lists starts empty.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities
{
    public class ProductContainerDetail
    {
        public ProductContainerDetail()
        {
            this.InversePickingDetail = new List<ProductContainerDetail>();
            this.InverseStorageDetail = new List<ProductContainerDetail>();
            this.JobDetails = new List<JobDetail>();
            this.PickingListReservationPickingDetails = new List<PickingListReservation>();
            this.PickingListReservationReservedDetails = new List<PickingListReservation>();
            this.ProductContainersSns = new List<ProductContainersSn>();
        }

        public int StyleId { get; set; }
        /// <summary>
        /// Decimal, so a line can hold a fractional quantity.
        /// </summary>
        public decimal Quantity { get; set; }
        public Nullable<Guid> StoreOrderDetailId { get; set; }
        public Guid ProductContainerId { get; set; }

        /// <summary>
        /// Guid that identifies this row, apart from the container's ProductContainerId above and
        /// from the nullable int RowId.
        /// </summary>
        public Guid ProductContainerRowId { get; set; }

        public Nullable<int> SeasonId { get; set; }
        public Nullable<int> RowId { get; set; }
        /// <summary>
        /// PickingDetailId and StorageDetailId each point at another ProductContainerDetail.
        /// InversePickingDetail and InverseStorageDetail list the rows that point back at this one.
        /// </summary>
        public Nullable<Guid> PickingDetailId { get; set; }
        public Nullable<Guid> StorageDetailId { get; set; }
        public virtual ProductContainerDetail PickingDetail { get; set; }
        public virtual ProductContainer ProductContainer { get; set; }
        public virtual Season Season { get; set; }
        public virtual ProductContainerDetail StorageDetail { get; set; }
        public virtual StoreOrderDetail StoreOrderDetail { get; set; }
        public virtual Style Style { get; set; }
        public virtual ICollection<ProductContainerDetail> InversePickingDetail { get; set; }
        public virtual ICollection<ProductContainerDetail> InverseStorageDetail { get; set; }
        public virtual ICollection<JobDetail> JobDetails { get; set; }
        /// <summary>
        /// There are two lists because PickingListReservation refers to a detail in two roles,
        /// picking and reserved.
        /// </summary>
        public virtual ICollection<PickingListReservation> PickingListReservationPickingDetails { get; set; }
        public virtual ICollection<PickingListReservation> PickingListReservationReservedDetails { get; set; }
        public virtual ICollection<ProductContainersSn> ProductContainersSns { get; set; }
    }
}
