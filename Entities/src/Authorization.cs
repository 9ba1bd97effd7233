/*
 * Authorization issued by a user for a store, with a code, a name, and required creation and
 * expiry times.
 */
using System;

namespace Entities.Entities;

public partial class Authorization
{
    public int AuthorizationId { get; set; }

    public int StoreId { get; set; }

    public Guid UserId { get; set; }

    public string? Code { get; set; }

    public string Name { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public DateTime ExpireTime { get; set; }

    public string? UseNotes { get; set; }

    /// <summary>
    /// The Use fields are all nullable and record the use time, user, store and cash register.
    /// UseStore and UseUser are references separate from the issuing Store and User.
    /// </summary>
    public DateTime? UseTime { get; set; }

    public Guid? UseUserId { get; set; }

    public int? UseStoreId { get; set; }

    public byte? UseCashRegisterId { get; set; }

    public DateTime? TransferTime { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual Store? UseStore { get; set; }

    public virtual SecuritySystemUser? UseUser { get; set; }

    public virtual SecuritySystemUser User { get; set; } = null!;
}
