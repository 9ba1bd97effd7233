/*
 * Links a picking detail and a reserved detail by Guid, with an integer quantity reserved between
 * them.
 */
using System;

namespace Dtos;

public partial class PickingListReservationDto
{
    public Guid PickingListReservationId { get; set; }

    public Guid PickingDetailId { get; set; }

    public Guid ReservedDetailId { get; set; }

    public int ReservedQuantity { get; set; }

}
