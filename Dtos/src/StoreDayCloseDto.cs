using System;
using System.Collections.Generic;

namespace Dtos;

public class StoreDayCloseDto
{
    public Guid StoreDayCloseId { get; set; }

    public int StoreId { get; set; }

    public DateOnly Day { get; set; }

    public Guid UserId { get; set; }

    public DateTime? CertifyTime { get; set; }

    public DateTime? TransferTime { get; set; }

    public string? Notes { get; set; }

    public DateTime? RegistrationTime { get; set; }

    public byte? CashRegister { get; set; }

    public byte[]? Document { get; set; }

    public decimal? CashDifferenceValue { get; set; }

    public int? RegistrationNumber { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? ReceivedTime { get; set; }

    public int? NetSalesQuantity { get; set; }

    public decimal? NetSalesValue { get; set; }

    public int? NetSalesQuantityGrandTotal { get; set; }

    public decimal? NetSalesValueGrandTotal { get; set; }

    /// <summary>
    /// Obtiene o establece la fecha y hora en la que se realizo la primera operacion comercial de apertura de un día en un establecimiento.
    /// </summary>
    public DateTime? OpenDayTime { get; set; }

    public List<AccountantRegistrationDto> AccountantRegistrations { get; set; } = new List<AccountantRegistrationDto>();

    /// <summary>
    /// cuando se ultilizar desde los servicios de consulta, retorna el trace post de merch
    /// </summary>
    public List<MoneyMovementDto> MoneyMovements { get; set; } = new List<MoneyMovementDto>();

    public List<ReceiptDto> Receipts { get; set; } = new List<ReceiptDto>();

    public List<StoreDayCloseVatDto> StoreDayCloseVats { get; set; } = new List<StoreDayCloseVatDto>();
}
