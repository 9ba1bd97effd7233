/*
 * Holds a Guid key plus two optional Guid ids, either of which may be null.
 */
using System;
namespace Dtos;
public partial class EntranceGoodsDistributionDto
{
    public Guid EntranceGoodsDistributionId { get; set; }

    public Guid? EntranceGoodsId { get; set; }

    public Guid? DeliveryDocumentId { get; set; }
}
