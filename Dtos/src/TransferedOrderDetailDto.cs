/*
 * Pairs an order identifier with an order detail identifier, both non-nullable Guids.
 */
namespace Dtos
{
    public class TransferedOrderDetailDto
    {
        public Guid OrderId { get; set; }

        public Guid OrderDetailId { get; set; }
    }
}
