/*
 * Holds one report template row as plain settable properties. Its nullable ReportTemplateId and
 * SubtotalId have the same int type as the ids of CoanreportTemplateDto and CoansubtotalDto, and
 * both of those types keep lists of this one.
 */
namespace Dtos;

public class CoanreportTemplateDetailDto
{
    public int ReportTemplateDetailId { get; set; }

    public string? ReportCode { get; set; }

    public string? ReportName { get; set; }

    public int? CompanyId { get; set; }

    public bool? IsSubtotal { get; set; }

    public int? SubtotalId { get; set; }

    public int? AccountId { get; set; }

    public short RowOrder { get; set; }

    public string RowName { get; set; } = null!;

    public int? ReportTemplateId { get; set; }
}
