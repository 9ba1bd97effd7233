/*
 * Three nullable values, ParentId, KeyId and Name, and any of them may be absent.
 */
namespace Entities.Entities;

public partial class LensProducerLinesView
{
    public int? ParentId { get; set; }

    public int? KeyId { get; set; }

    public string? Name { get; set; }
}
