/*
 * Named purchase plan for one store and an optional season, recording its creator and creation
 * time, with its detail rows.
 */
namespace Entities.Entities;

public partial class PurchasePlan
{
    public int PurchasePlanId { get; set; }

    public string Name { get; set; } = null!;

    public int StoreId { get; set; }

    public int? SeasonId { get; set; }

    public Guid CreateUserId { get; set; }

    public DateTime CreateTime { get; set; }

    /// <summary>
    /// Raw byte content, null when no workbook is stored.
    /// </summary>
    public byte[]? Workbook { get; set; }

    public virtual SecuritySystemUser CreateUser { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;

    public virtual ICollection<PurchasePlanDetail> PurchasePlanDetails { get; set; } = new List<PurchasePlanDetail>();
}
