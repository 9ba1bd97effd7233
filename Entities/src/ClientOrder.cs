/*
 * Records a client order taken at a store: who took it, for which contact, an optional prepaid
 * voucher, times and notes, with the order rows held in ClientOrderRows.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class ClientOrder
{
    public int ClientOrderId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A byte, so the register number here ranges from 0 to 255, unlike
    /// CashRegister.CashRegisterNumber, which is an int?.
    /// </summary>
    public byte CashRegister { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CashierUserId { get; set; }

    /// <summary>
    /// Required Guid, matched by the required Contact reference.
    /// </summary>
    public Guid ContactId { get; set; }

    /// <summary>
    /// A string code whose matching reference is PrepayedVoucherCodeNavigation below.
    /// </summary>
    public string? PrepayedVoucherCode { get; set; }

    public DateTime? ExpiryTime { get; set; }

    public DateTime? DeliveryTime { get; set; }

    public string? Notes { get; set; }

    public int? ClinicalStatusId { get; set; }

    public virtual SecuritySystemUser? CashierUser { get; set; }

    public virtual ICollection<ClientOrderRow> ClientOrderRows { get; set; } = new List<ClientOrderRow>();

    public virtual Contact Contact { get; set; } = null!;

    public virtual Voucher? PrepayedVoucherCodeNavigation { get; set; }
}
