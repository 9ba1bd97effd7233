/*
 * Maps a register, keyed by a Guid, to an optional store id and register number.
 */
using System;

namespace Entities.Entities;

public partial class CashRegister
{
    public Guid CashRegisterId { get; set; }

    public int? StoreId { get; set; }

    public int? CashRegisterNumber { get; set; }
}
