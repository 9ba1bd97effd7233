/*
 * Holds the settings of one card type: required decimals and flags, plus many nullable limits, ids
 * and dates, where null means no value was set. The class is partial and carries no logic.
 */
using System;
using System.Collections.Generic;
namespace Dtos;
public partial class FidelityCardTypeDto
{
    public int FidelityCardTypeId { get; set; }

    public string Name { get; set; }

    public int? CompanyId { get; set; }

    /// <summary>
    /// SpendAmountForPoint, Discount and DiscountedItemsPointsMultiplier are non-nullable decimals,
    /// so each reads 0 until set.
    /// </summary>
    public decimal SpendAmountForPoint { get; set; }

    public decimal Discount { get; set; }

    public bool IsEnabled { get; set; }

    public int? FidelityRedemptionTypeId { get; set; }

    public string Code { get; set; }

    public bool IsDefault { get; set; }

    public int? MaxAllowedPointsPerTransaction { get; set; }

    public string RepositoryType { get; set; }

    public string Prefix { get; set; }

    public int? VoucherGeneratorId { get; set; }

    public decimal? VoucherValue { get; set; }

    public bool GainPointsForDiscountedItems { get; set; }

    /// <summary>
    /// Both point dates are DateOnly?, so either bound may be absent.
    /// </summary>
    public DateOnly? PointsStartDate { get; set; }

    public DateOnly? PointsEndDate { get; set; }

    public decimal DiscountedItemsPointsMultiplier { get; set; }

    public int? MaxAllowedPointsPerSeason { get; set; }

    public bool? IsDynamicFidelityLevel { get; set; }

    public bool? UseRegularPriceForPoints { get; set; }

    public int? StoreBrandId { get; set; }

    public bool? IsVirtualCard { get; set; }

    public bool GainPointsForPromoPriceLists { get; set; }

    /// <summary>
    /// Starts empty.
    /// </summary>
    public List<FidelityCardDto> FidelityCards { get; set; } = new List<FidelityCardDto>();
}
