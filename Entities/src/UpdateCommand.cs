/*
 * Holds a command text with an optional target database name and notes, while UpdateCommandStores
 * holds one row for each store register it is linked to.
 */
namespace Entities.Entities;

public partial class UpdateCommand
{
    public int UpdateCommandId { get; set; }

    public string CommandText { get; set; } = null!;

    public string? Notes { get; set; }

    public DateTime? CreateTime { get; set; }

    public string? DatabaseName { get; set; }

    public virtual ICollection<UpdateCommandStore> UpdateCommandStores { get; set; } = new List<UpdateCommandStore>();
}
