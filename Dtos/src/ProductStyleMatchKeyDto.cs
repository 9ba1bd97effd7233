/*
 * Identifies one style variant by style, size, color and attribute int ids, plus a product string
 * id and an optional code, with a barcode list that starts empty.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProductStyleMatchKeyDto
{
    public int StyleId { get; set; }

    public string ProductId { get; set; } = null!;

    public string? Code { get; set; }

    public int SizeId { get; set; }

    public int ColorId { get; set; }

    public int AttributeId { get; set; }

    public List<string> Barcodes { get; set; } = new List<string>();
}
