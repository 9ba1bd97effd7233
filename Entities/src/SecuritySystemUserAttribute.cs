/*
 * Extra per-user data such as a device, a tag and an optional store, tied to its user through
 * OidNavigation.
 */
using System;

namespace Entities.Entities;

public partial class SecuritySystemUserAttribute
{
    public Guid Oid { get; set; }

    public int? UserCode { get; set; }

    public string MobileDeviceId { get; set; }

    public string RfidTag { get; set; }

    public int? StoreId { get; set; }

    public virtual SecuritySystemUser OidNavigation { get; set; }
}
