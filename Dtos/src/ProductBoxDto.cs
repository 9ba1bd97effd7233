/*
 * Describes a box by code and optional name for one product id, with lists of its style entries
 * and purchase order products.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProductBoxDto
{
    public int ProductBoxId { get; set; }

    public string Code { get; set; } = null!;

    public string ProductId { get; set; } = null!;

    public string? Name { get; set; }

    public List<ProductBoxStyleDto> ProductBoxStyles { get; set; } = new List<ProductBoxStyleDto>();

    public List<PurchaseOrderProductDto> PurchaseOrderProducts { get; set; } = new List<PurchaseOrderProductDto>();
}
