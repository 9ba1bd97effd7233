/*
 * Records one Sn value on a delivery document row, with revealed and sent flags; the row link is
 * nullable.
 */
using System;

namespace Entities.Entities;

public class DeliveryDocumentSn
{
    public int DeliveryDocumentSnid { get; set; }

    public string? Sn { get; set; }

    public bool IsRevealed { get; set; }

    public bool IsSent { get; set; }

    public Guid? DeliveryDocumentDetailsId { get; set; }

    public virtual DeliveryDocumentDetail? DeliveryDocumentDetails { get; set; }
}
