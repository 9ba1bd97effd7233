/*
 * Holds an authorization code tied to a user and a store, with its creation and expiry times. It
 * also records optional details of its use: notes, time, user, store and cash register.
 */
namespace Dtos;

public class AuthorizationDto
{
    public int AuthorizationId { get; set; }

    public int StoreId { get; set; }

    public string Code { get; set; } = null!;

    public Guid UserId { get; set; }

    public string Name { get; set; }

    public DateTime CreateTime { get; set; }

    public DateTime ExpireTime { get; set; }

    public string? UseNotes { get; set; }

    public DateTime? UseTime { get; set; }

    public Guid? UseUserId { get; set; }

    public int? UseStoreId { get; set; }

    public byte? UseCashRegisterId { get; set; }

    public DateTime? TransferTime { get; set; }
}
