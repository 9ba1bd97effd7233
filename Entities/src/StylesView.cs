/*
 * Brings together a style's barcode, product, size, color and attribute details, with display
 * names, codes and a default flag, in one flat row.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StylesView
{
    public string Barcode { get; set; } = null!;

    public int StyleId { get; set; }

    public string ProductId { get; set; } = null!;

    public string? Code { get; set; }

    public int? SizeId { get; set; }

    /// <summary>
    /// SizeIndex and ColorCode are required strings while the matching Size and Color names are
    /// nullable.
    /// </summary>
    public string SizeIndex { get; set; } = null!;

    public string? Size { get; set; }

    public string StyleName { get; set; } = null!;

    public short? SizeOrder { get; set; }

    public int? ColorId { get; set; }

    public string? Color { get; set; }

    public string ColorCode { get; set; } = null!;

    public int? AttributeId { get; set; }

    public string? Attribute { get; set; }

    /// <summary>
    /// As a byte this can hold only 0 to 255.
    /// </summary>
    public byte? SizeRangePrice { get; set; }

    public bool? IsDefault { get; set; }
}
