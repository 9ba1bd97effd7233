/*
 * Names a company report layout by ReportCode and ReportName; its rows live in
 * CoanreportTemplateDetails, which starts as an empty list.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class CoanreportTemplate
{
    public int ReportTemplateId { get; set; }

    public string? ReportCode { get; set; }

    public string? ReportName { get; set; }

    public int CompanyId { get; set; }

    public virtual ICollection<CoanreportTemplateDetail> CoanreportTemplateDetails { get; set; } = new List<CoanreportTemplateDetail>();

    public virtual Company Company { get; set; } = null!;
}
