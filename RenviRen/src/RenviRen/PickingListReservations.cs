/*
 * Stores one reservation as an XPO row that links two ProductContainerDetails records, one as the
 * picking detail and one as the reserved detail, together with the reserved quantity. The key is a
 * Guid that XPO generates, not an identity column.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class PickingListReservations : XPLiteObject
    {
        Guid fPickingListReservationId;
        public PickingListReservations(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public Guid PickingListReservationId
        {
            get { return fPickingListReservationId; }
            set { SetPropertyValue<Guid>(nameof(PickingListReservationId), ref fPickingListReservationId, value); }
        }
        /// <summary>
        /// Both references point at the same type, so they need two different association names;
        /// otherwise the matching collections on ProductContainerDetails could not tell which
        /// property a reservation came through.
        /// </summary>
        ProductContainerDetails fPickingDetailId;
        [Association(@"PriceListReservationsReferencesPickingDetails")]
        public ProductContainerDetails PickingDetailId
        {
            get { return fPickingDetailId; }
            set { SetPropertyValue<ProductContainerDetails>(nameof(PickingDetailId), ref fPickingDetailId, value); }
        }
        ProductContainerDetails fReservedDetailId;
        [Association(@"PriceListReservationsReferencesReservedDetails")]
        public ProductContainerDetails ReservedDetailId
        {
            get { return fReservedDetailId; }
            set { SetPropertyValue<ProductContainerDetails>(nameof(ReservedDetailId), ref fReservedDetailId, value); }
        }
        int fReservedQuantity;
        public int ReservedQuantity
        {
            get { return fReservedQuantity; }
            set { SetPropertyValue<int>(nameof(ReservedQuantity), ref fReservedQuantity, value); }
        }

    }

}
