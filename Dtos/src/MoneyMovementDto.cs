/*
 * Records one money movement at a store cash register: cause, source and destination accountant
 * keys with source and destination names, payment type, amount, user, optional day close, transfer
 * and receive times and movement type.
 */
using System;

namespace Dtos
{
    public class MoneyMovementDto
    {
        public Guid MoneyMovementId { get; set; }

        public int StoreId { get; set; }

        public byte CashRegister { get; set; }

        public DateTime CreateTime { get; set; }

        public int CauseAccountantKeyId { get; set; }

        public int SourceAccountantKeyId { get; set; }

        public string SourceName { get; set; }

        public int DestinationAccountantKeyId { get; set; }

        public string DestinationName { get; set; }

        public int PosPaymentTypeId { get; set; }

        public decimal Amount { get; set; }

        public Guid UserId { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// SourceUserId and DestinationUserId are optional, while UserId is a plain Guid that reads
        /// as Guid.Empty if never set.
        /// </summary>
        public Guid? SourceUserId { get; set; }

        public Guid? DestinationUserId { get; set; }

        public Guid? StoreDayCloseId { get; set; }

        public DateTime? TransferTime { get; set; }

        public DateTime? ReceiveTime { get; set; }

        public int? MoneyMovementTypeId { get; set; }
    }
}
