/*
 * Holds one style row under a purchase order product line, linked by a nullable id and a nullable
 * Guid. Its non-nullable decimal Quantity defaults to 0. Two child lists, entrance goods order
 * details and movements, each start empty.
 */
using System;
using System.Collections.Generic;

namespace Dtos
{
    public class PurchaseOrderStyleDto
    {
        
        public int PurchaseOrderStyleId { get; set; }

        
        public int? PurchaseOrderProductId { get; set; }

        
        public int StyleId { get; set; }

        
        public decimal Quantity { get; set; }

        
        public Guid? OrderDetailId { get; set; }

        
        public Guid PurchaseOrderStyleGuid { get; set; }

        
        public Guid? PurchaseOrderProductGuid { get; set; }

        
        public List<EntranceGoodsOrderDetailDto> EntranceGoodsOrderDetails { get; set; }=new();

        
        public List<MovementDto> Movements { get; set; } = new();
    }
}
