/*
 * Links a points cost to a redemption value and an optional voucher generator.
 */
namespace PromoEngine
{
	public class RedemptionRule
	{
		public int? VoucherGeneratorId { get; set; }
		public int RequiredPoints { get; set; }
		public double RedemptionValue { get; set; }
		public string VoucherGeneratorName { get; set; }
	}
}
