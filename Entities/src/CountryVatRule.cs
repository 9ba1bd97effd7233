/*
 * Selects, per country and product subfamily, optional VAT entries under two nullable keys.
 */
namespace Entities.Entities;

public partial class CountryVatRule
{
    public int CountryVatRuleId { get; set; }

    public int CountryId { get; set; }

    public int ProductSubfamilyId { get; set; }

    public int? WocountryVatId { get; set; }

    /// <summary>
    /// Unlike WocountryVatId, this key has no matching reference member.
    /// </summary>
    public int? PoscountryVatId { get; set; }

    public virtual Country Country { get; set; } = null!;

    public virtual ProductSubfamily ProductSubfamily { get; set; } = null!;

    public virtual CountryVat? WocountryVat { get; set; }
}
