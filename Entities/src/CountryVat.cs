/*
 * Ties a VAT entry to one country with its rate, fiscal printer department, visibility flag and
 * external codes, and lists the contacts and VAT rules that use it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

/// <summary>
/// CountryVat: IVA per Paese
/// </summary>
public partial class CountryVat
{
    public int CountryVatId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public int VatId { get; set; }

    public int CountryId { get; set; }

    /// <summary>
    /// A float, so mixing it with decimal amounts needs an explicit cast.
    /// </summary>
    public float Rate { get; set; }

    public short FiscalPrinterDepartment { get; set; }

    public bool? IsPosVisible { get; set; }

    public string? EivatExemptionCode { get; set; }

    public string? ExternalCode { get; set; }

    /// <summary>
    /// The null! initialiser only silences nullability warnings; the reference is null until
    /// assigned.
    /// </summary>
    public virtual Country Country { get; set; } = null!;

    public virtual ICollection<Contact> Contacts { get; set; } = new List<Contact>();

    public virtual ICollection<CountryVatRule> CountryVatRules { get; set; } = new List<CountryVatRule>();

    public virtual Vat Vat { get; set; } = null!;
}
