/*
 * Ties a fidelity card barcode to a contact and a card type, with an enabled flag, an optional
 * activating store and activation time, and a pending request time. Movements and receipts
 * reference the card.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class FidelityCard
{
    /// <summary>
    /// The class has no separate card id property; ContactId is the only Guid it holds.
    /// </summary>
    public Guid ContactId { get; set; }

    public int FidelityCardTypeId { get; set; }

    public string CardBarcode { get; set; } = null!;

    public bool IsEnabled { get; set; }

    public int? ActivationStoreId { get; set; }

    public DateTime? ActivationTime { get; set; }

    /// <summary>
    /// Nullable; set only while a request is pending, null otherwise.
    /// </summary>
    public DateTime? PendingRequestTime { get; set; }

    public virtual Store? ActivationStore { get; set; }

    public virtual Contact Contact { get; set; } = null!;

    public virtual FidelityCardType FidelityCardType { get; set; } = null!;

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    public virtual ICollection<Receipt> Receipts { get; set; } = new List<Receipt>();
}
