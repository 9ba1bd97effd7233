/*
 * Holds one Sn string with revealed and sent flags, tied to a delivery document line through a
 * nullable Guid.
 */
using System;

namespace Dtos;

public class DeliveryDocumentSnDto
{
    public int DeliveryDocumentSnid { get; set; }

    public string Sn { get; set; } = null!;

    public bool IsRevealed { get; set; }

    public bool IsSent { get; set; }

    public Guid? DeliveryDocumentDetailsId { get; set; }
}
