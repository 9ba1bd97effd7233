/*
 * Bundles a product string id and code with a list of barcode strings that starts empty, so a
 * product with no barcodes still has a usable list.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProductMatchKeyDto
{
    public string ProductId { get; set; } = null!;

    public string Code { get; set; } = null!;

    public List<string> Barcodes { get; set; } = new List<string>();
}
