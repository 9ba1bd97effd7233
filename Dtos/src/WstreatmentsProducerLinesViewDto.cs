/*
 * Pairs a required name with an optional parent id and an optional key id.
 */
namespace Dtos;
public class WstreatmentsProducerLinesViewDto
{
    public int? ParentId { get; set; }

    public int? KeyId { get; set; }

    public string Name { get; set; } = null!;
}
