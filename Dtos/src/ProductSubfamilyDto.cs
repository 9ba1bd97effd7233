/*
 * Describes a product subfamily placed under a family through ProductFamilyId. It has a required
 * code and name, optional photo, fiscal, classification, markup and external fields, and an
 * enabled flag. Twelve child lists reach appointments, pricing, buyer plans, VAT rules, features,
 * products, promotions, planning, stock adjustments and capacities. The lists start empty, and
 * Code and Name start null.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProductSubfamilyDto
{
    public int ProductSubfamilyId { get; set; }

    /// <summary>
    /// ProductFamilyId is a non-nullable int, so an unassigned subfamily points at id 0 rather than
    /// carrying null.
    /// </summary>
    public int ProductFamilyId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public byte[]? Photo { get; set; }

    public string? EnglishName { get; set; }

    public int? FiscalExpenseTypeId { get; set; }

    public string? GoodsClassification { get; set; }

    public bool IsEnabled { get; set; }

    /// <summary>
    /// Markup is decimal? with no range check; nothing here applies it to any price.
    /// </summary>
    public decimal? Markup { get; set; }

    public string? ExternalCode { get; set; }

    public string? ExternalSource { get; set; }

    public List<AppointmentDto> Appointments { get; set; } = new List<AppointmentDto>();

    public List<B2bpriceListDetailDto> B2bpriceListDetails { get; set; } = new List<B2bpriceListDetailDto>();

    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new List<BuyerPlanProductDto>();

    public List<CountryVatRuleDto> CountryVatRules { get; set; } = new List<CountryVatRuleDto>();

    public List<FeatureDto> Features { get; set; } = new List<FeatureDto>();

    public List<ProductDto> Products { get; set; } = new List<ProductDto>();

    public List<PromotionDetailDto> PromotionDetails { get; set; } = new List<PromotionDetailDto>();

    public List<PromotionDetailsExcludedDto> PromotionDetailsExcludeds { get; set; } = new List<PromotionDetailsExcludedDto>();

    public List<SeasonPlanningProductDto> SeasonPlanningProducts { get; set; } = new List<SeasonPlanningProductDto>();

    public List<StockAdjustmentDto> StockAdjustments { get; set; } = new List<StockAdjustmentDto>();

    public List<StoreClusterCapacityDto> StoreClusterCapacities { get; set; } = new List<StoreClusterCapacityDto>();

    public List<StoresCapacityDto> StoresCapacities { get; set; } = new List<StoresCapacityDto>();
}
