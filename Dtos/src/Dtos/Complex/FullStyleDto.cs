/*
 * Extends StyleDto with a StyleBarcodes list, which stays null until assigned.
 */
using System.Collections.Generic;

namespace Dtos.Dtos.Complex
{
    public class FullStyleDto : StyleDto
    {
        public List<StyleBarcodeDto> StyleBarcodes { get; set; }
    }
}
