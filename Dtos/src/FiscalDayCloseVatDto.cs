/*
 * Holds one rate-and-value row tied to a FiscalDayCloseId and a VatId. Only
 * RevFiscalDepartmentValue and TransferTime may be null.
 */
using System;
namespace Dtos;
public partial class FiscalDayCloseVatDto
{
    public Guid FiscalDayCloseVatId { get; set; }

    public Guid FiscalDayCloseId { get; set; }

    public int VatId { get; set; }

    public decimal AppFiscalDepartmentVatRate { get; set; }

    public decimal AppFiscalDepartmentValue { get; set; }

    public decimal? RevFiscalDepartmentValue { get; set; }

    public DateTime? TransferTime { get; set; }
}
