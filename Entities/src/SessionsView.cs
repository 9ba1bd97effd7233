/*
 * A flat read row that joins a session with its store's code and name and with the fiscal day's
 * state and last update time; it has no navigation links.
 */
using System;

namespace Entities.Entities;

public class SessionsView
{
    public int SessionId { get; set; }
    /// <summary>
    /// The property is spelled Storeid here, unlike StoreId in Session, so case-sensitive name
    /// matching must use this spelling.
    /// </summary>
    public int Storeid { get; set; }
    public byte CashRegister { get; set; }
    public string StoreCode { get; set; }
    public string StoreName { get; set; }
    public string AppVersion { get; set; }
    public string Dbversion { get; set; }
    public DateTime LocalLoginTime { get; set; }
    public DateTime ServerLoginTime { get; set; }
    public string OperatingSystem { get; set; }
    public string FiscalDayState { get; set; }
    public DateTime? FiscalDayLastUpdateTime { get; set; }
}
