/*
 * One rule of a redemption type: how many points are needed for a redemption value, with an
 * optional voucher generator id.
 */
namespace Entities.Entities;

public class FidelityRedemptionRule
{
    public int FidelityRedemptionRuleId { get; set; }

    public int FidelityRedemptionTypeId { get; set; }

    public int RequiredPoints { get; set; }

    public decimal RedemptionValue { get; set; }

    public int? VoucherGeneratorId { get; set; }

    public virtual FidelityRedemptionType FidelityRedemptionType { get; set; } = null!;
}
