/*
 * Represents a product subfamily that belongs to exactly one ProductFamily through
 * ProductFamilyId, and may link to a FiscalExpenseType. The virtual collections list the rows that
 * point back to it: products, promotion details, price lists, buyer plans, VAT rules, features,
 * stock adjustments and capacities. Each collection starts as an empty List, so a new instance
 * never exposes a null collection.
 */
namespace Entities.Entities;

public partial class ProductSubfamily
{
    public int ProductSubfamilyId { get; set; }

    /// <summary>
    /// Code and Name start as null! only to quiet the nullable check, and must be set before the
    /// entity is used.
    /// </summary>
    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    /// <summary>
    /// Foreign key for the required ProductFamily navigation below, so both must refer to the same
    /// family.
    /// </summary>
    public int ProductFamilyId { get; set; }

    public byte[]? Photo { get; set; }

    public string? EnglishName { get; set; }

    public int? FiscalExpenseTypeId { get; set; }

    public string? GoodsClassification { get; set; }

    public bool IsEnabled { get; set; }

    /// <summary>
    /// Markup is optional, and null means no value is stored, not zero.
    /// </summary>
    public decimal? Markup { get; set; }

    /// <summary>
    /// The navigations are virtual so that a proxy subclass can override them, for example to load
    /// them lazily.
    /// </summary>
    public virtual FiscalExpenseType? FiscalExpenseType { get; set; }

    public virtual ProductFamily ProductFamily { get; set; } = null!;

    public virtual ICollection<B2bpriceListDetail> B2bpriceListDetails { get; set; } = new List<B2bpriceListDetail>();

    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<CountryVatRule> CountryVatRules { get; set; } = new List<CountryVatRule>();

    public virtual ICollection<Feature> Features { get; set; } = new List<Feature>();

    public virtual ICollection<Product> Products { get; set; } = new List<Product>();

    public virtual ICollection<PromotionDetail> PromotionDetails { get; set; } = new List<PromotionDetail>();

    public virtual ICollection<StockAdjustment> StockAdjustments { get; set; } = new List<StockAdjustment>();

    public virtual ICollection<StoreClusterCapacity> StoreClusterCapacities { get; set; } = new List<StoreClusterCapacity>();

    public virtual ICollection<StoresCapacity> StoresCapacities { get; set; } = new List<StoresCapacity>();
}
