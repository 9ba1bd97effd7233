/*
 * Records one session of a cash register at a store, with server and local clock times, client
 * details and day states, and lists the WorkBofilterRequests made in it.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Session
{
    public int SessionId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// A byte limits CashRegister to 0–255.
    /// </summary>
    public byte CashRegister { get; set; }

    /// <summary>
    /// ServerTime and LocalTime are kept apart, so ordering sessions across stores should use only
    /// one of them.
    /// </summary>
    public DateTime ServerTime { get; set; }

    public DateTime LocalTime { get; set; }

    public string OperatingSystem { get; set; }

    public string Ip { get; set; }

    public string AppVersion { get; set; }

    public Guid? EmployeeId { get; set; }

    public string OperationId { get; set; }

    public string Module { get; set; }

    public DateTime? TransferTime { get; set; }

    public string OperatorDayState { get; set; }

    public string CashRegisterDayState { get; set; }
    public string Dbversion { get; set; }

    public virtual ICollection<WorkBofilterRequest> WorkBofilterRequests { get; set; } = new List<WorkBofilterRequest>();
}
