/*
 * Holds the settings of one fidelity card type: how spending converts to points, the discount, the
 * redemption and voucher settings, the code and prefix, and flags for whether virtual enrollment,
 * customer enrollment and customer updates are allowed. It carries data only, with no logic of its
 * own.
 */
namespace PromoEngine.Fidelity
{
    public class FidelityCardType
    {
        public int FidelityCardTypeId { get; set; }
        public string Name { get; set; }
        public int? CompanyId { get; set; }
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
        public bool CanEnrollVirtual { get; set; }
        public bool CanEnrollCustomer { get; set; }
        public bool CanUpdateCustomer { get; set; }
    }
}
