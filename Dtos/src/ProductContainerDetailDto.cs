/*
 * Describes one row of a product container: a style, a decimal quantity and optional links to a
 * store order, picking and storage detail, plus related lists.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public partial class ProductContainerDetailDto
{
    public int StyleId { get; set; }

    /// <summary>
    /// A decimal, unlike the int quantities on picking reservations and box styles, so fractional
    /// amounts are allowed.
    /// </summary>
    public decimal Quantity { get; set; }

    public Guid? StoreOrderDetailId { get; set; }

    public Guid ProductContainerId { get; set; }

    public Guid ProductContainerRowId { get; set; }

    public int? SeasonId { get; set; }

    public int? RowId { get; set; }

    public Guid? PickingDetailId { get; set; }

    public Guid? StorageDetailId { get; set; }

    /// <summary>
    /// Both inverse lists hold this same type. Nothing here ties them to PickingDetailId or
    /// StorageDetailId, so the mapper must keep them consistent.
    /// </summary>
    public List<ProductContainerDetailDto> InversePickingDetail { get; set; } = new List<ProductContainerDetailDto>();

    public List<ProductContainerDetailDto> InverseStorageDetail { get; set; } = new List<ProductContainerDetailDto>();

    public List<JobDetailDto> JobDetails { get; set; } = new List<JobDetailDto>();

    public List<PickingListReservationDto> PickingListReservationPickingDetails { get; set; } = new List<PickingListReservationDto>();

    public List<PickingListReservationDto> PickingListReservationReservedDetails { get; set; } = new List<PickingListReservationDto>();

    public List<ProductContainersSnDto> ProductContainersSns { get; set; } = new List<ProductContainersSnDto>();
}
