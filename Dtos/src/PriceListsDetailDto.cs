/*
 * Holds one product's price entry in a price list. Beyond the price, previous price and discount,
 * it carries a net price, an external code and optional start and end dates.
 */
using System;

namespace Dtos;

public partial class PriceListsDetailDto
{
    public int PriceListDetailId { get; set; }

    public int PriceListId { get; set; }

    public string ProductId { get; set; } = null!;

    public decimal? PreviousPrice { get; set; }

    public decimal Price { get; set; }

    public decimal? Discount { get; set; }

    public DateTime? ModifyTime { get; set; }

    public decimal? NetPrice { get; set; }

    public string? ExternalCode { get; set; }

    public DateOnly? StartDate { get; set; }

    public DateOnly? EndDate { get; set; }
}
