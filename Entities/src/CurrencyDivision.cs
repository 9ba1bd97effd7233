/*
 * Holds one decimal denomination value of a currency, with an enabled flag and the fiscal-day
 * entries that refer to it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

/// <summary>
/// CurrencyDivision: Divisione di Valuta
/// </summary>
public partial class CurrencyDivision
{
    public int CurrencyDivisionId { get; set; }

    public string CurrencyId { get; set; } = null!;

    /// <summary>
    /// Decimal keeps values such as 0.01 exact.
    /// </summary>
    public decimal Value { get; set; }

    public bool IsEnabled { get; set; }

    public virtual Currency Currency { get; set; } = null!;

    public virtual ICollection<FiscalDayCurrencyDivision> FiscalDayCurrencyDivisions { get; set; } = new List<FiscalDayCurrencyDivision>();
}
