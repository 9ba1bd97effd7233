/*
 * Row with optional store, cash register, local time and table name, a required AggregateType, and
 * decimal Lvalue, Hvalue and DiffValue values, all stored independently.
 */
using System;

namespace Entities.Entities;

public partial class LocalDbAggregate
{
    public int? StoreId { get; set; }

    public int? CashRegister { get; set; }

    public DateTime? LocalTime { get; set; }

    public string? TableName { get; set; }

    public string AggregateType { get; set; } = null!;

    public decimal? Lvalue { get; set; }

    public decimal? Hvalue { get; set; }

    public decimal? DiffValue { get; set; }
}
