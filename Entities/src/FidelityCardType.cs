/*
 * Configures a kind of fidelity card: spend amount per point, discount, per-transaction point cap,
 * a points date window, point rules for discounted items with their multiplier, and voucher
 * settings. It can belong to a company, is tied to a redemption type, and lists its issued cards.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public class FidelityCardType
{
    public int FidelityCardTypeId { get; set; }

    public string Name { get; set; } = null!;

    public int? CompanyId { get; set; }

    public decimal SpendAmountForPoint { get; set; }

    public decimal Discount { get; set; }

    public bool IsEnabled { get; set; }

    public int? FidelityRedemptionTypeId { get; set; }

    public string? Code { get; set; }

    public bool IsDefault { get; set; }

    public int? MaxAllowedPointsPerTransaction { get; set; }

    /// <summary>
    /// Required string; its allowed values are not defined in this class.
    /// </summary>
    public string RepositoryType { get; set; } = null!;

    public string? Prefix { get; set; }

    /// <summary>
    /// No navigation pairs with this id here, unlike FidelityRedemptionTypeId.
    /// </summary>
    public int? VoucherGeneratorId { get; set; }

    public decimal? VoucherValue { get; set; }

    public bool GainPointsForDiscountedItems { get; set; }

    /// <summary>
    /// Both bounds are nullable DateOnly values with no time of day, so either end of the window
    /// may be open.
    /// </summary>
    public DateOnly? PointsStartDate { get; set; }

    public DateOnly? PointsEndDate { get; set; }

    public decimal DiscountedItemsPointsMultiplier { get; set; }

    public virtual Company? Company { get; set; }

    public virtual ICollection<FidelityCard> FidelityCards { get; set; } = new List<FidelityCard>();

    public virtual FidelityRedemptionType? FidelityRedemptionType { get; set; }
}
