/*
 * Holds a Guid FiscalDayCloseDiscountId, a FiscalDayCloseId, a CurrencyDivisionId and an int
 * TotalCount.
 */
using System;
namespace Dtos;
public partial class FiscalDayCurrencyDivisionDto
{
    public Guid FiscalDayCloseDiscountId { get; set; }

    public Guid FiscalDayCloseId { get; set; }

    public int CurrencyDivisionId { get; set; }

    public int TotalCount { get; set; }
}
