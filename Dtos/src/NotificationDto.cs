/*
 * Holds one notification with text fields, a state, and UTC create, dismiss and expiry times. Only
 * CreateTimeUtc is non-nullable among the times, so the other times and the dismiss details read
 * as null until set.
 */
namespace Dtos;

public partial class NotificationDto
{
    public Guid NotificationId { get; set; }

    public int? StoreId { get; set; }

    public string? Type { get; set; }

    public string? Subject { get; set; }

    public string? Body { get; set; }

    public string? Sender { get; set; }

    public string? State { get; set; }

    public DateTime CreateTimeUtc { get; set; }

    public DateTime? DismissTimeUtc { get; set; }

    public int? DismissCashRegister { get; set; }

    public Guid? DismissUserId { get; set; }

    public DateTime? ExpiresAtUtc { get; set; }

    public string? ExternalKey { get; set; }
}
