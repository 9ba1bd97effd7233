/*
 * Holds one plan row of product, store, color and box with an integer box count. The ints are
 * non-nullable, so unset ones read 0, while ProductId starts null.
 */
namespace Dtos
{
    public class PurchasePlanDetailDto
    {
        
        public int PurchasePlanDetailId { get; set; }

        
        public int PurchasePlanId { get; set; }

        
        public string ProductId { get; set; } = null;

        
        public int StoreId { get; set; }

        
        public int ColorId { get; set; }

        
        public int BoxId { get; set; }

        
        public int BoxQuantity { get; set; }
    }
}
