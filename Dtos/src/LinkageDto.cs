/*
 * Holds a linkage with code, name, an optional date span and season, plus buyer plan product and
 * product lists that start empty; nothing checks that StartDate precedes EndDate.
 */
using System;
using System.Collections.Generic;

namespace Dtos
{
    public class LinkageDto
    {
        public int LinkageId { get; set; }

        public string Code { get; set; } = null;

        public string Name { get; set; } = null;

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int? SeasonId { get; set; }

        public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = [];

        public List<ProductDto> Products { get; set; } = [];
    }
}
