/*
 * One VAT line of a fiscal day close: VAT id, rate and value, an optional Rev value and transfer
 * time.
 */
using System;

namespace Entities.Entities;

public class FiscalDayCloseVat
{
    public Guid FiscalDayCloseVatId { get; set; }

    public Guid FiscalDayCloseId { get; set; }

    public int VatId { get; set; }

    public decimal AppFiscalDepartmentVatRate { get; set; }

    public decimal AppFiscalDepartmentValue { get; set; }

    /// <summary>
    /// Nullable, unlike the App value above, so it may be missing.
    /// </summary>
    public decimal? RevFiscalDepartmentValue { get; set; }

    public DateTime? TransferTime { get; set; }

    public virtual FiscalDayClose FiscalDayClose { get; set; } = null!;

    public virtual Vat Vat { get; set; } = null!;
}
