/*
 * Describes a customer order placed at a store, with a required contact, optional voucher, time
 * and clinical status fields, and its order rows.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class ClientOrderDto
{
    public int ClientOrderId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A byte, so the register number stored here must lie between 0 and 255.
    /// </summary>
    public byte CashRegister { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CashierUserId { get; set; }

    public Guid ContactId { get; set; }

    public string? PrepayedVoucherCode { get; set; }

    public DateTime? ExpiryTime { get; set; }

    public DateTime? DeliveryTime { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// An int id, unlike ClinicalStatusDto, whose own key is a Guid.
    /// </summary>
    public int? ClinicalStatusId { get; set; }

    public List<ClientOrderRowDto> ClientOrderRows { get; set; } = new();
}
