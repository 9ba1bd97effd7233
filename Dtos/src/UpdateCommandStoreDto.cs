/*
 * Ties an update command to a store and cash register; IsOk is a nullable bool, so it can record
 * no outcome as well as true or false.
 */
using System;

namespace Dtos;

public class UpdateCommandStoreDto
{
    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public int UpdateCommandId { get; set; }

    public DateTime? ExecuteTime { get; set; }

    public bool? IsOk { get; set; }

    public string? ErrorMessage { get; set; }

    public DateTime? TransferTime { get; set; }
}
