/*
 * Appointment row that can be tied to a store and a contact. Its key, UniqueId, fits no naming
 * rule, so ModelConfiguration lists it in Keys.
 */
namespace Entities.Entities;

public partial class Appointment
{
    public int UniqueId { get; set; }

    public int? Type { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public bool? AllDay { get; set; }

    public string? Subject { get; set; }

    public string? Location { get; set; }

    public string? Description { get; set; }

    public int? Status { get; set; }

    public int? Label { get; set; }

    public int? ResourceId { get; set; }

    public string? ResourceIds { get; set; }

    public string? ReminderInfo { get; set; }

    public string? RecurrenceInfo { get; set; }

    public int? StoreId { get; set; }

    public Guid? ContactId { get; set; }

    public int? ProductSubfamilyId { get; set; }

    public int? StoreClusterId { get; set; }

    /// <summary>
    /// Contact and Store are single references whose columns ContactId and StoreId follow the
    /// &lt;Navigation&gt;Id pattern.
    /// </summary>
    public virtual Contact? Contact { get; set; }

    public virtual Store? Store { get; set; }
}
