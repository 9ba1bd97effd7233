/*
 * Carries one sale line for CalculateTotalAmount, which sums TotalGrossPrice and, for FRA, skips
 * lines with a zero VatRate.
 */
namespace TelleRen.TaxFree.Models.Utils
{
    public class ProductInfo
    {
        public ProductInfo() { }
        public decimal Quantity { get; set; }

        public decimal TotalGrossPrice { get; set; }

        public decimal VatRate { get; set; }
    }
}
