/*
 * Gives a quantity for a store, optionally narrowed to a product family and subfamily.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoresCapacity
{
    public int StoreCapacityId { get; set; }

    /// <summary>
    /// Every key here is nullable, as are the matching navigations, so a row may leave any of the
    /// store, family or subfamily unset.
    /// </summary>
    public int? StoreId { get; set; }

    public int? ProductFamilyId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public int? Quantity { get; set; }

    public virtual ProductFamily? ProductFamily { get; set; }

    public virtual ProductSubfamily? ProductSubfamily { get; set; }

    public virtual Store? Store { get; set; }
}
