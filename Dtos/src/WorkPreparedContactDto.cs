/*
 * Holds a contact id with its last update time and the store and cash register it belongs to, with
 * CashRegister typed as int here rather than byte.
 */
using System;

namespace Dtos;

public class WorkPreparedContactDto
{
    public Guid ContactId { get; set; }

    public DateTime LastUpdateTime { get; set; }

    public int StoreId { get; set; }

    public int CashRegister { get; set; }
}
