/*
 * Carries a report template header together with its detail rows. CoanreportTemplateDetails starts
 * as an empty list, so callers can add rows without a null check.
 */
namespace Dtos;

public class CoanreportTemplateDto
{
    public int ReportTemplateId { get; set; }

    public string ReportCode { get; set; } = null!;

    public string ReportName { get; set; } = null!;

    public int CompanyId { get; set; }

    public List<CoanreportTemplateDetailDto> CoanreportTemplateDetails { get; set; } = new();
}
