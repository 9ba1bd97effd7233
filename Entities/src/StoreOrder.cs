/*
 * Represents an order raised by a store toward a supplier company. It references three stores, one
 * for creation, one for destination and one for delivery, and it holds order, certification,
 * close, transfer and receive times. Its lines are kept in StoreOrderDetails and its export rows
 * in StoreOrderDetailsExports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreOrder : ILastUpdateTime
{
    public string Name { get; set; } = null!;

    /// <summary>
    /// The creating, destination and delivery keys are separate non-nullable ints, each backed by
    /// its own Store navigation, so all three may name the same store or different ones.
    /// </summary>
    public int CreateStoreId { get; set; }

    public int DestinationStoreId { get; set; }

    public int DeliveryStoreId { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CreateUserId { get; set; }

    public DateOnly? DeliveryDate { get; set; }

    public int? PurchaseOrderTypeId { get; set; }

    public DateTime? StoreCertifyTime { get; set; }

    public string? Notes { get; set; }

    public DateTime? CloseTime { get; set; }

    public int SupplierCompanyId { get; set; }

    public string? ExternalCode { get; set; }

    /// <summary>
    /// The Guid key is declared in the middle of the property list, and the detail and export
    /// entities point back to it through their own StoreOrderId.
    /// </summary>
    public Guid StoreOrderId { get; set; }

    public DateTime? TransferredTime { get; set; }

    /// <summary>
    /// The class declares ILastUpdateTime, and this nullable DateTime is the shown member that
    /// matches that name.
    /// </summary>
    public DateTime? LastUpdateTime { get; set; }

    /// <summary>
    /// Nullable, so an order may exist with no number assigned yet.
    /// </summary>
    public int? StoreOrderNumber { get; set; }

    public DateTime? ReceivedTime { get; set; }

    public virtual Store CreateStore { get; set; } = null!;

    public virtual SecuritySystemUser? CreateUser { get; set; }

    public virtual Store DeliveryStore { get; set; } = null!;

    public virtual Store DestinationStore { get; set; } = null!;

    public virtual PurchaseOrderType? PurchaseOrderType { get; set; }

    public virtual Company SupplierCompany { get; set; } = null!;

    /// <summary>
    /// Both collections start empty, so a new order has no lines or export rows until some are
    /// added.
    /// </summary>
    public virtual ICollection<StoreOrderDetail> StoreOrderDetails { get; set; } = new List<StoreOrderDetail>();

    public virtual ICollection<StoreOrderDetailsExport> StoreOrderDetailsExports { get; set; } = new List<StoreOrderDetailsExport>();
}
