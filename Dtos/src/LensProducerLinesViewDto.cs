/*
 * Holds a name with optional ParentId and KeyId, both nullable ints.
 */
namespace Dtos
{
    public class LensProducerLinesViewDto
    {
        public int? ParentId { get; set; }

        public int? KeyId { get; set; }

        public string Name { get; set; } = null;
    }
}
