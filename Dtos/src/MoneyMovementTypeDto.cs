/*
 * Defines a money movement type with nullable StoreId and CashRegister, source and destination
 * accountant keys, flags for a mandatory document and name, an optional PosPaymentTypeId, and the
 * movements of that type.
 */
using System.Collections.Generic;

namespace Dtos
{
    public class MoneyMovementTypeDto
    {
        public int MoneyMovementTypeId { get; set; }

        public int? StoreId { get; set; }

        /// <summary>
        /// An int? here, unlike the byte CashRegister in MoneyMovementDto.
        /// </summary>
        public int? CashRegister { get; set; }

        public string Name { get; set; } = null;

        public int SourceAccountantKeyId { get; set; }

        public int DestinationAccountantKeyId { get; set; }

        public bool IsEnabled { get; set; }

        public int? CauseAccountantKeyId { get; set; }

        public bool? IsDocumentMandatory { get; set; }

        public bool? IsNameMandatory { get; set; }

        public int? PosPaymentTypeId { get; set; }

        public bool? AllowChangePaymentType { get; set; }

        public string Code { get; set; }

        public List<MoneyMovementDto> MoneyMovements { get; set; } = [];
    }
}
