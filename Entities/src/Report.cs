/*
 * Report definition naming a stored procedure, a template file and its first row, a file name
 * format, a CSV separator and a culture, optionally limited to one role.
 */
namespace Entities.Entities;

public partial class Report
{
    public int ReportId { get; set; }

    public string Name { get; set; } = null!;

    public string? StoreProcedure { get; set; }

    public string? Title { get; set; }

    public string? TemplateFilePath { get; set; }

    /// <summary>
    /// A short, so the first row index is at most 32767, or null when unset.
    /// </summary>
    public short? TemplateFirstRowIndex { get; set; }

    public string? FileNameFormat { get; set; }

    public Guid? RoleId { get; set; }

    public string? CsvValueSeparator { get; set; }

    public string? Culture { get; set; }

    public virtual SecuritySystemRole? Role { get; set; }

    public virtual ICollection<ReportColumn> ReportColumns { get; set; } = new List<ReportColumn>();

    public virtual ICollection<ReportParameter> ReportParameters { get; set; } = new List<ReportParameter>();

    public virtual ICollection<ReportSubscription> ReportSubscriptions { get; set; } = new List<ReportSubscription>();
}
