/*
 * Describes one row of a report template, which points at an account or a subtotal and is labeled
 * by RowName and placed by RowOrder.
 */
namespace Entities.Entities;

public partial class CoanreportTemplateDetail
{
    public int ReportTemplateDetailId { get; set; }

    public string? ReportCode { get; set; }

    public string? ReportName { get; set; }

    public int? CompanyId { get; set; }

    /// <summary>
    /// IsSubtotal, SubtotalId and AccountId are all nullable, and this class does not check them
    /// against each other.
    /// </summary>
    public bool? IsSubtotal { get; set; }

    public int? SubtotalId { get; set; }

    public int? AccountId { get; set; }

    public string? RowName { get; set; }

    public short RowOrder { get; set; }

    public int? ReportTemplateId { get; set; }

    public virtual CoanchartOfAccount? Account { get; set; }

    public virtual Company? Company { get; set; }

    public virtual CoanreportTemplate? ReportTemplate { get; set; }

    public virtual Coansubtotal? Subtotal { get; set; }
}
