/*
 * Reserves a quantity by linking two ProductContainerDetail records, a picking detail and a
 * reserved detail, through their Guid ids.
 */
using System;

namespace Entities.Entities
{
    public class PickingListReservation
    {
        public Guid PickingListReservationId { get; set; }
        public Guid PickingDetailId { get; set; }
        public Guid ReservedDetailId { get; set; }
        public int ReservedQuantity { get; set; }

        public virtual ProductContainerDetail PickingDetail { get; set; }
        public virtual ProductContainerDetail ReservedDetail { get; set; }
    }
}
