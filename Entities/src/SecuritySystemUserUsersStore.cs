/*
 * Links one user to one store; UserId and StoreId are non-nullable, so every row names both.
 */
using System;

namespace Entities.Entities;

public partial class SecuritySystemUserUsersStore
{
    public Guid Oid { get; set; }

    public Guid UserId { get; set; }

    public int StoreId { get; set; }

    public virtual Store Store { get; set; }

    public virtual SecuritySystemUser User { get; set; }
}
