/*
 * Holds one flat row with a card Guid, barcode and type name, a decimal discount, personal and
 * contact strings, an optional DateOnly birth date and an int points total.
 */
using System;
namespace Dtos;
public partial class FidelityCardsViewDto
{
    public Guid FidelityCardId { get; set; }

    public string CardBarcode { get; set; }

    public string FidelityCardType { get; set; }

    public decimal Discount { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public DateOnly? BirthDate { get; set; }

    public string Sex { get; set; }

    public string ClientAddress { get; set; }

    public string ClientCity { get; set; }

    public string Mobile { get; set; }

    public int PointsAvailable { get; set; }
}
