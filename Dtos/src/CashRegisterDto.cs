/*
 * Identifies a cash register by Guid, with optional store and register number.
 */
using System;

namespace Dtos;

public class CashRegisterDto
{
    public Guid CashRegisterId { get; set; }

    public int? StoreId { get; set; }

    public int? CashRegisterNumber { get; set; }
}
