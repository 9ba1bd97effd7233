/*
 * Names a promotion type by id, code and name, and lists its promotions in a list that starts
 * empty.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class PromotionTypeDto
    {
        
        public int PromotionTypeId { get; set; }

        
        public string Code { get; set; }

        
        public string Name { get; set; } = null;

        
        public List<PromotionDto> Promotions { get; set; } = new();
    }
}
