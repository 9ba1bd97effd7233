/*
 * Records one movement on a voucher code at a store cash register: its time, a decimal Value, the
 * receipt number and day with an optional receipt id, plus an optional order number and order
 * value.
 */
using System;

namespace Dtos
{
    public class LocalVoucherMovementDto
    {
        public int MovementNumber { get; set; }

        public int StoreId { get; set; }

        public byte CashRegister { get; set; }

        public DateTime MovementTime { get; set; }

        public string VoucherCode { get; set; } = null;

        public decimal Value { get; set; }

        public int ReceiptNumber { get; set; }

        public DateOnly ReceiptDay { get; set; }

        public Guid? ReceiptId { get; set; }

        public string OrderNumber { get; set; }

        public decimal? OrderValue { get; set; }
    }
}
