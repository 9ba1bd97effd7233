/*
 * Holds a ContactId Guid, a barcode, a card type id, an enabled flag, optional activation and
 * pending times, and two lists that start empty.
 */
using System;
using System.Collections.Generic;
namespace Dtos;
public partial class FidelityCardDto
{
    public Guid ContactId { get; set; }

    public string CardBarcode { get; set; }

    public int FidelityCardTypeId { get; set; }

    public bool IsEnabled { get; set; }

    public int? ActivationStoreId { get; set; }

    public DateTime? ActivationTime { get; set; }

    public DateTime? PendingRequestTime { get; set; }

    public List<MovementDto> Movements { get; set; } = new List<MovementDto>();
    public List<ReceiptDto> Receipts { get; set; } = new List<ReceiptDto>();
}
