/*
 * Records one login session at a cash register: the store, the register number, both server and
 * local times, and the client's operating system and IP. The employee and operation fields are
 * optional.
 */
using System;

namespace Dtos;

public class SessionDto
{
    public int SessionId { get; set; }
    public int StoreId { get; set; }
    /// <summary>
    /// CashRegister is a byte, so register numbers can only range from 0 to 255.
    /// </summary>
    public byte CashRegister { get; set; }
    /// <summary>
    /// ServerTime and LocalTime are stored separately, so subtracting one from the other gives the
    /// gap between the client's and the server's clocks.
    /// </summary>
    public DateTime ServerTime { get; set; }
    public DateTime LocalTime { get; set; }
    public string OperatingSystem { get; set; } = null!;
    public string Ip { get; set; } = null!;
    public Guid? EmployeeId { get; set; }
    public string? OperationId { get; set; }
    public string? Module { get; set; }
    public DateTime? TransferTime { get; set; }
    public string? OperatorDayState { get; set; }
    public string? CashRegisterDayState { get; set; }
    public string? Dbversion { get; set; }
    public string? AppVersion { get; set; } = null!;
}
