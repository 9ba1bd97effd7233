/*
 * Holds basic product data: id, code, name, description, classification ids, VAT and size class
 * ids, creation time, sale and acquisition prices and a photo.
 */
using System;

namespace Dtos;

public class WsProductDto
{
    /// <summary>
    /// The type is nullable, and `= null!` leaves it null at construction, the same as having no
    /// initialiser at all.
    /// </summary>
    public string? ProductId { get; set; } = null!;

    public string? Code { get; set; }

    public string? Name { get; set; }

    public string? Description { get; set; }

    public int? ProductGroupId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public int? SeasonId { get; set; }

    public int? VatId { get; set; }

    public int? SizeClassId { get; set; }

    public DateTime? CreateTime { get; set; }

    public decimal? ProductPrice { get; set; }

    /// <summary>
    /// The property name is spelled as shown. Renaming it changes the member that other code binds
    /// to.
    /// </summary>
    public decimal? ProductAcqusitionPrice { get; set; }

    public byte[]? ProductPhoto { get; set; }
}
