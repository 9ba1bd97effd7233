/*
 * Counts how many of one currency division were recorded for a fiscal day close.
 */
using System;

namespace Entities.Entities;

public class FiscalDayCurrencyDivision
{
    public Guid FiscalDayCloseDiscountId { get; set; }

    public Guid FiscalDayCloseId { get; set; }

    public int CurrencyDivisionId { get; set; }

    /// <summary>
    /// Plain int count with no sign rule in this class.
    /// </summary>
    public int TotalCount { get; set; }

    public virtual CurrencyDivision CurrencyDivision { get; set; } = null!;

    public virtual FiscalDayClose FiscalDayClose { get; set; } = null!;
}
