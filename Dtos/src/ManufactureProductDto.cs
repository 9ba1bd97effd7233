/*
 * Holds one row of a manufacture: a RowType string, product id, group id, optional cost and its
 * style quantities, which start as an empty list.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class ManufactureProductDto
    {
        public int ManufactureProductId { get; set; }

        public int ManufactureId { get; set; }

        public string RowType { get; set; } = null;

        public string ProductId { get; set; } = null;

        public int GroupId { get; set; }

        public decimal? ManufactureCost { get; set; }

        public List<ManufactureStyleDto> ManufactureStyles { get; set; } = [];
    }
}
