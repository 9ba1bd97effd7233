/*
 * Row pairing a purchase order product with its product code; the order id and the arrived
 * quantity may be null.
 */
namespace Entities.Entities
{
    public class OrderProductsView
    {
        public int? PurchaseOrderId { get; set; }
        public int PurchaseOrderProductId { get; set; }
        public string ProductId { get; set; }
        public int? ArrivedQuantity { get; set; }
    }
}
