/*
 * Pairs a RequestId with a ProductId, which is a string here rather than an int.
 */
namespace Dtos
{
    public class WorkBofilteredProductDto
    {
        public int WorkBofilteredProductId { get; set; }
        public int RequestId { get; set; }
        public string ProductId { get; set; }
    }
}
