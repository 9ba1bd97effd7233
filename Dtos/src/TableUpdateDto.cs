/*
 * Records, per table name, its last update time and its download order as text.
 */
namespace Dtos
{
    public class TableUpdateDto
    {
        public string TableName { get; set; } = null;

        public DateTime? LastUpdateTime { get; set; }

        public string DownloadOrder { get; set; } = null;
    }
}
