/*
 * Holds sold quantity and net sales value for one contact in one product family, and both totals
 * are nullable.
 */
using System;

namespace Dtos;

public class WscontactBestsellersViewDto
{
    public Guid ContactId { get; set; }

    public decimal? Quantity { get; set; }

    public decimal? SalesNetValue { get; set; }

    public int ProductFamilyId { get; set; }

    public string ProductFamilyName { get; set; } = null!;
}
