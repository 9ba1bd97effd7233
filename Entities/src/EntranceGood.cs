/*
 * Records a goods entrance into a store: document number and date, source supplier or source
 * store, entrance number and type, plus nullable timestamps for certify, transfer, receive and
 * delete. It can point to a delivery document, an invoice and a work order id, and owns order
 * detail rows, jobs and product containers.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class EntranceGood
{
    public int StoreId { get; set; }

    public string DocumentNumber { get; set; } = null!;

    public DateOnly DocumentDate { get; set; }

    /// <summary>
    /// SourceSupplier navigates to Company, not to a separate supplier type, while SourceStore
    /// navigates to Store.
    /// </summary>
    public int? SourceSupplierId { get; set; }

    public int? SourceStoreId { get; set; }

    public string? Notes { get; set; }

    public DateTime CreateTime { get; set; }

    public string EntranceNumber { get; set; } = null!;

    public DateTime? CertifyTime { get; set; }

    public Guid? CertifyUserId { get; set; }

    public DateTime? TransferTime { get; set; }

    public Guid? DeliveryDocumentId { get; set; }

    public Guid EntranceGoodsId { get; set; }

    public DateTime? ReceiveTime { get; set; }

    public string EntranceGoodsType { get; set; } = null!;

    public Guid? InvoiceId { get; set; }

    public bool? UseB2brules { get; set; }

    /// <summary>
    /// WorkOrderId has no matching navigation property in this class, so it is only a raw id here.
    /// </summary>
    public Guid? WorkOrderId { get; set; }

    public bool? QuantityAddType { get; set; }

    /// <summary>
    /// Rows with DeleteTime set are still ordinary rows of this class; nothing here filters them
    /// out of queries.
    /// </summary>
    public DateTime? DeleteTime { get; set; }

    public virtual SecuritySystemUser? CertifyUser { get; set; }

    public virtual DeliveryDocument? DeliveryDocument { get; set; }

    public virtual ICollection<EntranceGoodsOrderDetail> EntranceGoodsOrderDetails { get; set; } = new List<EntranceGoodsOrderDetail>();

    public virtual Invoice? Invoice { get; set; }

    public virtual ICollection<Job> Jobs { get; set; } = new List<Job>();

    public virtual ICollection<ProductContainer> ProductContainers { get; set; } = new List<ProductContainer>();

    public virtual Store? SourceStore { get; set; }

    public virtual Company? SourceSupplier { get; set; }

    public virtual Store Store { get; set; } = null!;
}
