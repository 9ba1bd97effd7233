/*
 * Stores a Timestamp for each Partner and EntityName pair, together with the number and time of
 * the last execution; every field is non-nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class IntegrationTimestampDto
    {
        public int IntegrationTimestampId { get; set; }

        public string Partner { get; set; } = null!;

        public string EntityName { get; set; } = null!;

        public DateTime Timestamp { get; set; }

        public int LastExecutionNumber { get; set; }

        public DateTime LastExecutionTime { get; set; }
    }
}
