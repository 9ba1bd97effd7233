/*
 * One record per store and cash register, holding a token, Dblevel, environment, local connection
 * string and notes. CashRegister is a byte, so it ranges from 0 to 255.
 */
using System;

namespace Entities.Entities;

public partial class License
{
    public int LicenseId { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public string Token { get; set; } = null!;

    public string Dblevel { get; set; } = null!;

    public string Environment { get; set; } = null!;

    public string LocalConnectionString { get; set; } = null!;

    public string Notes { get; set; } = null!;

    public virtual Store Store { get; set; } = null!;
}
