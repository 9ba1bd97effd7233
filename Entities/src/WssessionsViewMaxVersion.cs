/*
 * Declares the same ten members as WssessionsView with the same types but shares no base type. A
 * change to one type is therefore not reflected in the other.
 */
using System;

namespace Entities.Entities;

public partial class WssessionsViewMaxVersion
{
    public int SessionId { get; set; }

    public int Storeid { get; set; }

    public byte CashRegister { get; set; }

    public string? StoreCode { get; set; }

    public string? StoreName { get; set; }

    public string AppVersion { get; set; } = null!;

    public DateTime LocalLoginTime { get; set; }

    public DateTime ServerLoginTime { get; set; }

    public string? OperatingSystem { get; set; }

    public string? Ip { get; set; }
}
