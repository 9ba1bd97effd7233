/*
 * Assigns a price list from a source company to an optional destination company or contact. It
 * applies between StartDate and EndDate, with adjustment rates and a set of detail rules that
 * start as an empty collection.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class B2bpriceList
{
    public int B2bpriceListId { get; set; }

    public int SourceCompanyId { get; set; }

    public int? DestinationCompanyId { get; set; }

    public int PriceListId { get; set; }

    public DateOnly StartDate { get; set; }

    public DateOnly EndDate { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Four adjustment rates cover the normal, promo, consignment and consignment promo cases. All
    /// four are required decimals, so zero is stored rather than null.
    /// </summary>
    public decimal AdjustmentRate { get; set; }

    public decimal PromoAdjustmentRate { get; set; }

    public decimal ConsignmentAdjustmentRate { get; set; }

    public decimal ConsignmentPromoAdjustmentRate { get; set; }

    /// <summary>
    /// The consignment price list is optional, while PriceList is required.
    /// </summary>
    public int? ConsignmentPriceListId { get; set; }

    public Guid? DestinationContactId { get; set; }

    public virtual PriceList? ConsignmentPriceList { get; set; }

    public virtual Company? DestinationCompany { get; set; }

    public virtual Contact? DestinationContact { get; set; }

    public virtual PriceList PriceList { get; set; } = null!;

    public virtual Company SourceCompany { get; set; } = null!;

    public virtual ICollection<B2bpriceListDetail> B2bpriceListDetails { get; set; } = new List<B2bpriceListDetail>();
}
