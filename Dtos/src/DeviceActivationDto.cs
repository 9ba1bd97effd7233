/*
 * Tracks an activation code for a device: its data source, store and register, how many times it
 * was activated and when last, and its device group.
 */
using System;

namespace Dtos;

public class DeviceActivationDto
{
    public int DeviceActivationId { get; set; }

    public string? ActivationCode { get; set; }

    public string? DataSource { get; set; }

    public int? StoreId { get; set; }

    public byte? CashRegister { get; set; }

    public string? StoreCode { get; set; }

    public int? ActivationCount { get; set; }

    public DateTime? LastActivationTime { get; set; }

    public string? DeviceGroup { get; set; }
}
