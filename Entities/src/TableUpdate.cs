/*
 * Keeps, for each table name, a last update time and a download order string.
 */
namespace Entities.Entities;

public partial class TableUpdate
{
    public string TableName { get; set; } = null!;

    public DateTime? LastUpdateTime { get; set; }

    public string? DownloadOrder { get; set; }
}
