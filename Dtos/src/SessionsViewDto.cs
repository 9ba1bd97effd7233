/*
 * Read row showing a session with its store name and code, versions, login times on both clocks
 * and fiscal day state. Unlike SessionDto, its store id property is spelled Storeid, so any
 * mapping by property name between the two has to account for that.
 */
using System;

namespace Dtos;

public class SessionsViewDto
{
    public int SessionId { get; set; }
    public int Storeid { get; set; }
    public byte CashRegister { get; set; }
    public string StoreName { get; set; } = null!;
    public string? Dbversion { get; set; }
    public string? AppVersion { get; set; } = null!;
    public DateTime LocalLoginTime { get; set; }
    public DateTime ServerLoginTime { get; set; }
    public string? StoreCode { get; set; } = null!;
    public string OperatingSystem { get; set; } = null!;
    public string? FiscalDayState { get; set; }
    public DateTime? FiscalDayLastUpdateTime { get; set; }
}
