/*
 * Describes a country by its codes, flag image, currency, language and IsUe flag, and gathers the
 * many records that point to it. The string keys CurrencyId and LanguageId pair with the nullable
 * Currency and Language references. All other reference members are collections of dependent
 * records, and each starts as an empty List, so code can add to or enumerate them without a null
 * check.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Country
{
    public int CountryId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    /// <summary>
    /// Raw image bytes; null when no flag is stored.
    /// </summary>
    public byte[]? FlagPhoto { get; set; }

    /// <summary>
    /// A string key, matching the string type of Currency.CurrencyId.
    /// </summary>
    public string? CurrencyId { get; set; }

    public string? LanguageId { get; set; }

    public string? CodeIso3 { get; set; }

    public string? CodeIso2 { get; set; }

    /// <summary>
    /// Nullable, unlike CountryId, so a country can exist without a numeric code.
    /// </summary>
    public int? NumericCode { get; set; }

    public bool IsUe { get; set; }

    public virtual ICollection<AlternativeAddress> AlternativeAddresses { get; set; } = new List<AlternativeAddress>();

    public virtual ICollection<Bank> Banks { get; set; } = new List<Bank>();

    public virtual ICollection<Carrier> Carriers { get; set; } = new List<Carrier>();

    public virtual ICollection<City> Cities { get; set; } = new List<City>();

    public virtual ICollection<Company> Companies { get; set; } = new List<Company>();

    public virtual ICollection<Contact> Contacts { get; set; } = new List<Contact>();

    /// <summary>
    /// Stays null until assigned, even when CurrencyId already holds a value.
    /// </summary>
    public virtual Currency? Currency { get; set; }

    public virtual ICollection<CountryVat> CountryVats { get; set; } = new List<CountryVat>();

    public virtual ICollection<CountryVatRule> CountryVatRules { get; set; } = new List<CountryVatRule>();

    public virtual ICollection<DiscountCause> DiscountCauses { get; set; } = new List<DiscountCause>();

    public virtual Language? Language { get; set; }

    public virtual ICollection<Prescriber> Prescribers { get; set; } = new List<Prescriber>();

    public virtual ICollection<Promotion> Promotions { get; set; } = new List<Promotion>();

    public virtual ICollection<StoreLayout> StoreLayouts { get; set; } = new List<StoreLayout>();

    public virtual ICollection<Store> Stores { get; set; } = new List<Store>();
}
