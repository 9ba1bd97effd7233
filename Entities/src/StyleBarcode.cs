/*
 * Links a barcode string to a style, with its barcode type, optional season, and default and
 * enabled flags.
 */
using System;

namespace Entities.Entities;

public partial class StyleBarcode : IModifyTime
{
    /// <summary>
    /// The barcode string comes first, and there is no separate numeric or Guid id property here.
    /// </summary>
    public string Barcode { get; set; } = null!;

    public int StyleId { get; set; }

    public int BarcodeTypeId { get; set; }

    /// <summary>
    /// IsDefault and IsEnabled are independent bools, and nothing in this class stops a barcode
    /// from being default yet disabled.
    /// </summary>
    public bool IsDefault { get; set; }

    public DateTime? ModifyTime { get; set; }

    public int? SeasonId { get; set; }

    public bool IsEnabled { get; set; }

    public virtual BarcodeType BarcodeType { get; set; } = null!;

    public virtual Season? Season { get; set; }

    public virtual Style Style { get; set; } = null!;
}
