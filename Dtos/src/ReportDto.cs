/*
 * A report definition: name, optional stored procedure, template, file-name format, role and
 * output culture.
 */
namespace Dtos;

public partial class ReportDto
{
    public int ReportId { get; set; }

    /// <summary>
    /// The null! initializer only silences the compiler, so a new object holds null here until Name
    /// is set.
    /// </summary>
    public string Name { get; set; } = null!;

    public string? StoreProcedure { get; set; }

    public string? Title { get; set; }

    public string? TemplateFilePath { get; set; }

    public short? TemplateFirstRowIndex { get; set; }

    public string? FileNameFormat { get; set; }

    public Guid? RoleId { get; set; }

    public string? CsvValueSeparator { get; set; }

    public string? Culture { get; set; }
}
