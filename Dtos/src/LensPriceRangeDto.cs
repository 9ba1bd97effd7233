/*
 * Holds a price band for one product: sphere and cylinder bounds as From and To decimals, with
 * optional stock and Rx prices; nothing checks that From is not above To.
 */
namespace Dtos
{
    public class LensPriceRangeDto
    {
        public int LensPriceRangeId { get; set; }

        public string ProductId { get; set; } = null!;

        public decimal SphereFrom { get; set; }

        public decimal SphereTo { get; set; }

        public decimal CylinderFrom { get; set; }

        public decimal CylinderTo { get; set; }

        public decimal? StockPrice { get; set; }

        public decimal? RxPrice { get; set; }
    }
}
