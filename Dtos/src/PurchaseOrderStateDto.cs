/*
 * Names a purchase order state by id, code and name, with IsOpen defaulting to false. It lists
 * related buyer plans and purchase orders, both starting empty.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class PurchaseOrderStateDto
    {
        
        public int PurchaseOrderStateId { get; set; }

        
        public string Code { get; set; }

        
        public string Name { get; set; } = null;

        
        public bool IsOpen { get; set; }

        
        public List<BuyerPlanDto> BuyerPlans { get; set; } = new();

        
        public List<PurchaseOrderDto> PurchaseOrders { get; set; } = new();
    }
}
