/*
 * Assigns a layout to a country, a company or a store.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreLayout
{
    public int StoreLayoutId { get; set; }

    /// <summary>
    /// The country, company and store keys are all optional while LayoutId is required, so a row
    /// may tie a layout to any mix of the three, including none.
    /// </summary>
    public int? CountryId { get; set; }

    public int? CompanyId { get; set; }

    public int? StoreId { get; set; }

    public int LayoutId { get; set; }

    public virtual Company? Company { get; set; }

    public virtual Country? Country { get; set; }

    public virtual Layout Layout { get; set; } = null!;

    public virtual Store? Store { get; set; }
}
