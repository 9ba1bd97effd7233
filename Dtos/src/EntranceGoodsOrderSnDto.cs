/*
 * Holds one row with an int key, a string Sn, a bool flag and an optional
 * EntranceGoodsOrderDetailId.
 */
using System;
namespace Dtos;
public partial class EntranceGoodsOrderSnDto
{
    public int EntranceGoodsOrderSnid { get; set; }

    public string Sn { get; set; }

    public bool IsRevealed { get; set; }

    public Guid? EntranceGoodsOrderDetailId { get; set; }
}
