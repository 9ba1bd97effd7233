/*
 * Minimum and maximum quantity of one style, scoped by an optional store or store cluster.
 */
namespace Entities.Entities;

public partial class ReorderPoint : IModifyTime
{
    public int ReorderPointId { get; set; }

    public int StyleId { get; set; }

    /// <summary>
    /// This class does not check that MinQuantity is no greater than MaxQuantity.
    /// </summary>
    public int MinQuantity { get; set; }

    public int MaxQuantity { get; set; }

    public int? StoreId { get; set; }

    public int? StoreClusterId { get; set; }

    public DateTime? ModifyTime { get; set; }

    public virtual Store? Store { get; set; }

    public virtual StoreCluster? StoreCluster { get; set; }

    public virtual Style Style { get; set; } = null!;
}
