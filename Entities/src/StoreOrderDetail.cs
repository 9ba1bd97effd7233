/*
 * Represents one line of a store order. It holds a style, the ordered, approved and work-approved
 * quantities, pricing, a row number, and optional season and order links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreOrderDetail
{
    public int StyleId { get; set; }

    /// <summary>
    /// Ordered quantity is required, while the approved and work-approved quantities are nullable,
    /// so a line can exist before any approval value is set.
    /// </summary>
    public decimal OrderedQuantity { get; set; }

    public decimal? ApprovedQuantity { get; set; }

    public DateTime? CloseTime { get; set; }

    public decimal? WorkApprovedQuantity { get; set; }

    public DateTime? ApproveTime { get; set; }

    public decimal? GrossUnitValueVatExcluded { get; set; }

    public decimal? DiscountValue { get; set; }

    /// <summary>
    /// This value is stored and not computed here, so nothing in this class ties it to the gross
    /// unit value, the quantities or DiscountValue.
    /// </summary>
    public decimal? NetRowValueVatExcluded { get; set; }

    public int? RowNumber { get; set; }

    public Guid StoreOrderId { get; set; }

    public Guid StoreOrderDetailId { get; set; }

    public int? SeasonId { get; set; }

    /// <summary>
    /// An optional link to an Order, separate from the required StoreOrderId parent key.
    /// </summary>
    public Guid? OrderId { get; set; }

    /// <summary>
    /// The delivery, movement and container detail collections start empty on a new line.
    /// </summary>
    public virtual ICollection<DeliveryDocumentDetail> DeliveryDocumentDetails { get; set; } = new List<DeliveryDocumentDetail>();

    public virtual Order? Order { get; set; }

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    public virtual ICollection<ProductContainerDetail> ProductContainerDetails { get; set; } = new List<ProductContainerDetail>();

    public virtual Season? Season { get; set; }

    public virtual StoreOrder StoreOrder { get; set; } = null!;

    public virtual Style Style { get; set; } = null!;
}
