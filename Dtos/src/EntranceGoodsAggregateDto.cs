/*
 * Bundles one EntranceGoodDto, an optional DeliveryDocumentDto and eight lists of related records
 * into a single sealed object, and each list starts empty via a collection expression.
 */
using System.Collections.Generic;
namespace Dtos;
public sealed class EntranceGoodsAggregateDto
{
    /// <summary>
    /// Initialized to null with the null-forgiving operator, so it reads null until a caller
    /// assigns it, despite the non-nullable type.
    /// </summary>
    public EntranceGoodDto EntranceGood { get; set; } = null!;
    public DeliveryDocumentDto? DeliveryDocument { get; set; }

    public List<DeliveryDocumentDetailDto> DeliveryDocumentDetails { get; set; } = [];
    public List<DeliveryDocumentSnDto> DeliveryDocumentSns { get; set; } = [];
    public List<EntranceGoodsDistributionDto> EntranceGoodsDistributions { get; set; } = [];
    public List<EntranceGoodsOrderDetailDto> EntranceGoodsOrderDetails { get; set; } = [];
    public List<EntranceGoodsOrderSnDto> EntranceGoodsOrderSns { get; set; } = [];
    public List<MovementDto> Movements { get; set; } = [];
    public List<MovementSnDto> MovementSns { get; set; } = [];
    public List<MovementDiscountDto> MovementDiscounts { get; set; } = [];
}
