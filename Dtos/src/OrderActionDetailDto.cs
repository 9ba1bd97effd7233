/*
 * Links an order action to an order detail through two nullable Guids.
 */
namespace Dtos;

public partial class OrderActionDetailDto
{
    public Guid OrderActionDetailId { get; set; }

    public Guid? OrderActionId { get; set; }

    public Guid? OrderDetailId { get; set; }
}
