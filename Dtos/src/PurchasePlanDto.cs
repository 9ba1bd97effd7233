/*
 * Holds a purchase plan header with a store, an optional season, the creator and the creation
 * time. Workbook is a raw byte array that may be null. The detail rows sit in a list that starts
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Dtos
{
    public class PurchasePlanDto
    {
        
        public int PurchasePlanId { get; set; }

        
        public string Name { get; set; }

        
        public int StoreId { get; set; }

        
        public int? SeasonId { get; set; }

        
        public Guid CreateUserId { get; set; }

        
        public DateTime CreateTime { get; set; }

        
        public byte[] Workbook { get; set; }

        
        public List<PurchasePlanDetailDto> PurchasePlanDetails { get; set; } = new(); 
    }
}
