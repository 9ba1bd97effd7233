/*
 * Parent and key id pair with a name, all nullable.
 */
namespace Entities.Entities;

public partial class WstreatmentsProducerLinesView
{
    public int? ParentId { get; set; }

    public int? KeyId { get; set; }

    public string? Name { get; set; }
}
