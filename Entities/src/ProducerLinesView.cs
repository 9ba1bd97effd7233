/*
 * Row holding a name with nullable parent and key ids.
 */
namespace Entities.Entities
{
    public class ProducerLinesView
    {
        public int? ParentId { get; set; }
        public int? KeyId { get; set; }
        public string Name { get; set; }
    }
}
