/*
 * Extends Style with its StyleBarcode entries, which start as an empty list rather than null.
 */
using System.Collections.Generic;

namespace Entities.Entities.Complex;

public class FullStyle : Style
{
    public ICollection<StyleBarcode> Barcode { get; set; } =new List<StyleBarcode>();
}
