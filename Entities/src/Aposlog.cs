/*
 * Log entry with a time, device id, operation code, optional description and success flag; it
 * declares no id property.
 */
using System;

namespace Entities.Entities;

public partial class Aposlog
{
    public DateTime LogTime { get; set; }

    public string DeviceId { get; set; } = null!;

    public string OperationCode { get; set; } = null!;

    public string? Description { get; set; }

    public bool IsOk { get; set; }
}
