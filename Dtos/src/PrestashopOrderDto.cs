/*
 * Pairs an integer order id with a receipt Guid and a short transaction sign.
 */
using System;

namespace Dtos;

public partial class PrestashopOrderDto
{
    public int OrderId { get; set; }

    public Guid ReceiptId { get; set; }

    public short TransactionSign { get; set; }

}
