/*
 * Links an integer order id to a Receipt by Guid, with a short transaction sign.
 */
using System;

namespace Entities.Entities
{
    public class PrestashopOrder
    {
        public int OrderId { get; set; }
        public Guid ReceiptId { get; set; }
        public short TransactionSign { get; set; }

        public virtual Receipt Receipt { get; set; }
    }
}
