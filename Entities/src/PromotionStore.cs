/*
 * Enables a Promotion for one Store. An optional date range, seven weekday flags and an optional
 * start and end time of day narrow when the promotion applies. Both navigations are required, and
 * the pair of PromotionId and StoreId link the two entities.
 */
namespace Entities.Entities;

public partial class PromotionStore
{
    public int PromotionId { get; set; }

    public int StoreId { get; set; }

    public bool IsEnabled { get; set; }

    public DateTime LastUpdateTime { get; set; }

    /// <summary>
    /// StartDate and EndDate are DateOnly values, unlike the DateTime dates on Promotion, and null
    /// leaves that end of the range open.
    /// </summary>
    public DateOnly? StartDate { get; set; }

    public DateOnly? EndDate { get; set; }

    /// <summary>
    /// WeekDay1Enabled to WeekDay7Enabled are separate flags, one per weekday, and they all default
    /// to false.
    /// </summary>
    public bool WeekDay1Enabled { get; set; }

    public bool WeekDay2Enabled { get; set; }

    public bool WeekDay3Enabled { get; set; }

    public bool WeekDay4Enabled { get; set; }

    public bool WeekDay5Enabled { get; set; }

    public bool WeekDay6Enabled { get; set; }

    public bool WeekDay7Enabled { get; set; }

    /// <summary>
    /// TimeStart and TimeEnd are optional TimeOnly values, and nothing in this class checks how
    /// they relate to each other.
    /// </summary>
    public TimeOnly? TimeStart { get; set; }

    public TimeOnly? TimeEnd { get; set; }

    public Guid PromotionStoreGuid { get; set; }

    public virtual Promotion Promotion { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
