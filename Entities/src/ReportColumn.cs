/*
 * Named column belonging to exactly one report through the required ReportId.
 */
namespace Entities.Entities;

public partial class ReportColumn
{
    public int ReportColumnId { get; set; }

    public int ReportId { get; set; }

    public string Name { get; set; } = null!;

    public virtual Report Report { get; set; } = null!;
}
