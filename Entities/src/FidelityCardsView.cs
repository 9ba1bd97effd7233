/*
 * Flat row per fidelity card with barcode, type name, discount, holder details and points
 * available.
 */
using System;

namespace Entities.Entities;

public class FidelityCardsView
{
    public Guid FidelityCardId { get; set; }

    public string CardBarcode { get; set; } = null!;

    /// <summary>
    /// A plain type name string here, not the FidelityCardType entity.
    /// </summary>
    public string FidelityCardType { get; set; } = null!;

    public decimal Discount { get; set; }

    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public DateOnly? BirthDate { get; set; }

    public string? Sex { get; set; }

    public string? ClientAddress { get; set; }

    public string? ClientCity { get; set; }

    public string? Mobile { get; set; }

    /// <summary>
    /// Non-nullable int, so a card without points reads as zero rather than null.
    /// </summary>
    public int PointsAvailable { get; set; }
}
