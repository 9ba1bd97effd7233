/*
 * Records one step taken on an order, numbered by ActionIndex and ActionIndexRowNumber. It holds a
 * type, state, optional voucher, amount, payment and receipt data, and reaches the order lines it
 * touches through OrderActionDetails.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class OrderAction : IModifyTime
{
    public Guid OrderActionId { get; set; }

    /// <summary>
    /// Nullable, so an action may exist with no Order, and code that follows Order must allow for
    /// null.
    /// </summary>
    public Guid? OrderId { get; set; }

    public short ActionIndex { get; set; }

    public short ActionIndexRowNumber { get; set; }

    /// <summary>
    /// Required, but null! only silences the warning, so it stays null until set.
    /// </summary>
    public string ActionType { get; set; } = null!;

    public DateTime? CreateTime { get; set; }

    public DateTime? ExpireTime { get; set; }

    public int? VoucherGeneratorId { get; set; }

    public decimal? VoucherValue { get; set; }

    public byte? ActionState { get; set; }

    public Guid? ReceiptId { get; set; }

    public string? Description { get; set; }

    public DateTime? TransferTime { get; set; }

    public DateTime? ModifyTime { get; set; }

    public decimal? Amount { get; set; }

    public Guid? CreateUserId { get; set; }

    public string? PaymentTypeCode { get; set; }

    public Guid? DeliveryDocumentId { get; set; }

    public virtual SecuritySystemUser? CreateUser { get; set; }

    public virtual Order? Order { get; set; }

    public virtual ICollection<OrderActionDetail> OrderActionDetails { get; set; } = new List<OrderActionDetail>();
}
