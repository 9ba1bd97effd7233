/*
 * Flat record of store, client, style, product code, name, family, subfamily and Sn. OutDate and
 * InDate are nullable DateOnly values, so they carry no time of day and either can be missing on
 * its own.
 */
using System;

namespace Entities.Entities;

public partial class LoanMovementsView
{
    public int StoreId { get; set; }

    public string? Store { get; set; }

    public string? StoreCode { get; set; }

    public string? Client { get; set; }

    public int StyleId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string Family { get; set; } = null!;

    public string Subfamily { get; set; } = null!;

    public string Sn { get; set; } = null!;

    public DateOnly? OutDate { get; set; }

    public DateOnly? InDate { get; set; }
}
