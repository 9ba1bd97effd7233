/*
 * Holds one flat row: store and cause fields, a style id and product code, a decimal quantity, an
 * entrance number and optional date, and three Guid ids. It has no collections and no logic.
 */
using System;
namespace Dtos;
public partial class EntranceGoodsDdtviewDto
{
    public int StoreId { get; set; }

    public int CauseId { get; set; }

    public string CauseName { get; set; }

    public string CauseGroupName { get; set; }

    public int StyleId { get; set; }

    public string ProductCode { get; set; }

    public decimal Quantity { get; set; }

    public string EntranceNumber { get; set; }

    public DateOnly? EntranceDate { get; set; }

    public Guid EntranceGoodsId { get; set; }

    public Guid DeliveryDocumentId { get; set; }

    public Guid MovementId { get; set; }
}
