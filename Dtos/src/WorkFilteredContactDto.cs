/*
 * Holds one contact row with personal, address and fidelity card fields. Names, address and postal
 * code are declared nullable; the other strings are non-nullable without initializers, so they
 * still start null on a new instance.
 */
using System;

namespace Dtos;

public class WorkFilteredContactDto
{
    public Guid ContactId { get; set; }

    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public string FiscalCode { get; set; }

    public string? Address { get; set; }

    public string? PostalCode { get; set; }

    public string City { get; set; }

    public string RegionCode { get; set; }

    public string Country { get; set; }

    public DateOnly? BirthDate { get; set; }

    public string Gender { get; set; }

    public string FidelityCard { get; set; }

    public Guid? FidelityCardId { get; set; }

    public decimal? FidelityDiscount { get; set; }

    public string Email { get; set; }

    public string FidelityCardType { get; set; }
}
