/*
 * Extra per-user fields keyed by a Guid Oid: a user code, a device id, an RFID tag and an optional
 * store id.
 */
using System;

namespace Dtos;

public class SecuritySystemUserAttributeDto
{
    public Guid Oid { get; set; }
    public int? UserCode { get; set; }
    public string? MobileDeviceId { get; set; }
    public string? RfidTag { get; set; }
    public int? StoreId { get; set; }
}
