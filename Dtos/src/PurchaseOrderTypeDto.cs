/*
 * Describes a purchase order type by id, code and description. It lists related buyer plans,
 * purchase orders and store orders, each starting empty so items can be added directly.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class PurchaseOrderTypeDto
    {
        
        public int PurchaseOrderTypeId { get; set; }

        
        public string Code { get; set; }

        
        public string Description { get; set; } = null;

        
        public List<BuyerPlanDto> BuyerPlans { get; set; } = new();

        
        public List<PurchaseOrderDto> PurchaseOrders { get; set; } = new();

        
        public List<StoreOrderDto> StoreOrders { get; set; } = new();
    }
}
