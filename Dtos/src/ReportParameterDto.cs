/*
 * One named parameter of the report given by ReportId.
 */
namespace Dtos;

public partial class ReportParameterDto
{
    public int ReportParameterId { get; set; }

    public string Name { get; set; } = null!;

    public int ReportId { get; set; }

    public string? DataType { get; set; }
}
