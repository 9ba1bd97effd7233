/*
 * Join row linking a user, by the Guid UserId, to one store, by the int StoreId.
 */
using System;

namespace Dtos;

public class SecuritySystemUserUsersStoreDto
{
    public Guid Oid { get; set; }
    public Guid UserId { get; set; }
    public int StoreId { get; set; }
}
