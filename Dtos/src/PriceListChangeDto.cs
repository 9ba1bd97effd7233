/*
 * Records one product price entry for a price list: previous price, price, optional discount and
 * optional modification time.
 */
using System;

namespace Dtos;

public partial class PriceListChangeDto
{
    public int PriceListChangeId { get; set; }

    public int PriceListId { get; set; }

    public string ProductId { get; set; } = null!;

    public decimal? PreviousPrice { get; set; }

    public decimal Price { get; set; }

    public decimal? Discount { get; set; }

    public DateTime? ModifyTime { get; set; }
}
