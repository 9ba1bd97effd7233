/*
 * Stores an activation code and its data source with an optional store, cash register and store
 * code, plus an activation counter and last activation time.
 */
using System;

namespace Entities.Entities;

public class DeviceActivation
{
    public int DeviceActivationId { get; set; }

    public string ActivationCode { get; set; } = null!;

    public string DataSource { get; set; } = null!;

    public int? StoreId { get; set; }

    /// <summary>
    /// A byte, so register numbers can only range from 0 to 255.
    /// </summary>
    public byte? CashRegister { get; set; }

    public string? StoreCode { get; set; }

    public int? ActivationCount { get; set; }

    public DateTime? LastActivationTime { get; set; }

    public string? DeviceGroup { get; set; }
}
