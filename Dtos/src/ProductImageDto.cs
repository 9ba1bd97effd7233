/*
 * Stores one product image as two optional byte arrays, a default flag, an optional name and color
 * id, and a required modify time.
 */
using System;

namespace Dtos;

public partial class ProductImageDto
{
    public int ProductImageId { get; set; }

    public string ProductId { get; set; } = null!;

    public byte[]? ProductImage1 { get; set; }

    public byte[]? ProductImageIcon { get; set; }

    /// <summary>
    /// Nothing here keeps IsDefault true on only one image per product.
    /// </summary>
    public bool IsDefault { get; set; }

    public string? Name { get; set; }

    public DateTime ModifyTime { get; set; }

    public int? ColorId { get; set; }
}
