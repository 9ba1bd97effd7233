/*
 * A language keyed by the string LanguageId, with display name, culture code, and linked Countries
 * and Translations; both lists start empty.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Language
{
    public string LanguageId { get; set; } = null!;

    public string DisplayName { get; set; } = null!;

    public string CultureCode { get; set; } = null!;

    public virtual ICollection<Country> Countries { get; set; } = new List<Country>();

    public virtual ICollection<Translation> Translations { get; set; } = new List<Translation>();
}
