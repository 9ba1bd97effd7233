/*
 * Flat product record holding identifiers, optional classification and VAT ids, a sale price, an
 * acquisition price and an optional photo as raw bytes.
 */
using System;

namespace Entities.Entities;

public partial class WsProduct
{
    /// <summary>
    /// null! only silences nullable warnings, so an object built with new holds null here until it
    /// is assigned.
    /// </summary>
    public string ProductId { get; set; } = null!;

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? Description { get; set; }

    public int? ProductGroupId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public int? SeasonId { get; set; }

    public int? VatId { get; set; }

    public int? SizeClassId { get; set; }

    public DateTime? CreateTime { get; set; }

    public decimal? ProductPrice { get; set; }

    public decimal? ProductAcqusitionPrice { get; set; }

    public byte[]? ProductPhoto { get; set; }
}
