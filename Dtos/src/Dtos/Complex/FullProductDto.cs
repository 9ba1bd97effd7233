/*
 * Extends ProductDto with a list of its styles, each of which carries its own barcodes; the list
 * is null until assigned.
 */
using System.Collections.Generic;

namespace Dtos.Dtos.Complex
{
    public class FullProductDto : ProductDto
    {
        public List<FullStyleDto> Styles { get; set; } 
    }
}
