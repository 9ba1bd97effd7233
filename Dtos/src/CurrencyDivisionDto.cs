/*
 * Holds one division record of a currency: an integer id, the currency key it belongs to, a
 * decimal value, an enabled flag, and the fiscal-day entries linked to it.
 */
using System.Collections.Generic;

namespace Dtos;

public class CurrencyDivisionDto
{
    public int CurrencyDivisionId { get; set; }

    public string? CurrencyId { get; set; }

    public decimal Value { get; set; }

    public bool IsEnabled { get; set; }

    #region Navegation properties
    public List<FiscalDayCurrencyDivisionDto> FiscalDayCurrencyDivisions { get; set; } = new List<FiscalDayCurrencyDivisionDto>();
    #endregion
}
