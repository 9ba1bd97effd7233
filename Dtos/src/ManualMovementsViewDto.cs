/*
 * Flattens one stock movement row for display: movement and product with family text and size,
 * colour and attribute, store and cash register, cause, related client, supplier or store,
 * quantity and unit values, entrance and document references, user, receipt, season and warehouse
 * type. It only carries values; none are derived here.
 */
using System;

namespace Dtos
{
    public class ManualMovementsViewDto
    {
        public Guid MovementId { get; set; }

        public string ProductId { get; set; } = null;

        public int MovementNumber { get; set; }

        public int StoreId { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string ProductSufamily { get; set; }

        public string ProducerLine { get; set; }

        public string ProductFamily { get; set; }

        public string Size { get; set; } = null;

        public string Color { get; set; } = null;

        public string Attribute { get; set; } = null;

        public string Store { get; set; }

        public byte CashRegister { get; set; }

        /// <summary>
        /// Year is a short kept beside MovementTime and the nullable MovementDate; nothing here
        /// keeps the three in step.
        /// </summary>
        public short Year { get; set; }

        public DateTime MovementTime { get; set; }

        public DateOnly? MovementDate { get; set; }

        public int CauseId { get; set; }

        public string Cause { get; set; } = null;

        public short? SizeOrder { get; set; }

        /// <summary>
        /// Three nullable related ids, one per kind of counterpart; the type does not require that
        /// only one of them is set.
        /// </summary>
        public Guid? RelatedClientId { get; set; }

        public int? RelatedSupplierId { get; set; }

        public int? RelatedStoreId { get; set; }

        /// <summary>
        /// A decimal, so fractional quantities can be stored.
        /// </summary>
        public decimal Quantity { get; set; }

        public decimal? GrossUnitValueVatIncluded { get; set; }

        public decimal? TotalDiscountValue { get; set; }

        public decimal? NetUnitValueVatIncluded { get; set; }

        public decimal? NetUnitValueVatExcluded { get; set; }

        public string Vat { get; set; }

        public string EntranceNumber { get; set; }

        public DateOnly? EntranceDate { get; set; }

        public string DocumentNumber { get; set; }

        public DateOnly? DocumentDate { get; set; }

        public string UserName { get; set; }

        public int? ReceiptNumber { get; set; }

        public string MovementType { get; set; }

        public DateTime CreateTime { get; set; }

        public string Notes { get; set; }

        public int? SeasonId { get; set; }

        public string SeasonCode { get; set; }

        public string WarehouseTypeName { get; set; }

        public int? WarehouseTypeId { get; set; }
    }
}
