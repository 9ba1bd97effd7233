/*
 * Holds one Sn value with a revealed flag for an entrance order row; the row link is optional and,
 * unlike DeliveryDocumentSn, there is no sent flag.
 */
using System;

namespace Entities.Entities;

public class EntranceGoodsOrderSn
{
    public int EntranceGoodsOrderSnid { get; set; }

    public string? Sn { get; set; }

    public bool IsRevealed { get; set; }

    public Guid? EntranceGoodsOrderDetailId { get; set; }

    public virtual EntranceGoodsOrderDetail? EntranceGoodsOrderDetail { get; set; }
}
