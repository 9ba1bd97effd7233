/*
 * Data shapes for a store's end-of-day close. The request carries the close's period, cash
 * register, cash difference and five VAT totals. The response returns the close id with lists of
 * money movements and VAT rows.
 */
using System;
using System.Collections.Generic;

namespace PromoEngine
{
    public class StoreDayClosesRequest
    {
        /// <summary>
        /// The id, user and dates are nullable so a request can leave them unset, while storeId and
        /// the amounts are not nullable and read 0 if omitted.
        /// </summary>
        public Guid? storeDayCloseId { get; set; }
        public Guid? userId { get; set; }
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }
        public int storeId { get; set; }
        /// <summary>
        /// A byte, so cash register numbers are limited to the range 0 through 255.
        /// </summary>
        public byte cashRegister { get; set; }
        public decimal cashDifference { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// vat0Value to vat4Value are five fixed VAT buckets; which rate each one holds is not
        /// defined here.
        /// </summary>
        public decimal vat0Value { get; set; }
        public decimal vat1Value { get; set; }
        public decimal vat2Value { get; set; }
        public decimal vat3Value { get; set; }
        public decimal vat4Value { get; set; }
    }

    public class StoreDayClosesResponse
    {
        public Guid? storeDayCloseId { get; set; }
        public string notes { get; set; }
        public List<WSStoreDayClosesLoadFiscalDayMoneyMovements_Result> moneyMovements { get; set; }
        public List<WSStoreDayClosesLoadFiscalDayVats_Result> vats { get; set; }
    }


    public class WSStoreDayClosesLoadFiscalDayMoneyMovements_Result
    {
        /// <summary>
        /// Every field in this class is nullable, so any column can come back empty.
        /// </summary>
        public System.Guid? MoneyMovementId { get; set; }
        public int? StoreId { get; set; }
        public byte? CashRegister { get; set; }
        public DateTime? CreateTime { get; set; }
        public int? CauseAccountantKeyId { get; set; }
        public int? SourceAccountantKeyId { get; set; }
        public int? DestinationAccountantKeyId { get; set; }
        public int? PosPaymentTypeId { get; set; }
        public decimal? Amount { get; set; }
        public Guid? UserId { get; set; }
        public string Notes { get; set; }
        public string CauseCode { get; set; }
        public string PosPaymentTypeCode { get; set; }
        public string Code { get; set; }
        public string MovementType { get; set; }
    }

    public class WSStoreDayClosesLoadFiscalDayVats_Result
    {
        public Guid? StoreDayCloseVatId { get; set; }
        public Guid? StoreDayCloseId { get; set; }
        public int StoreId { get; set; }
        public int VatId { get; set; }
        /// <summary>
        /// The rate is float, VatValue and ValueVatExcluded are double, and the VAT-included totals
        /// are decimal, so sums across them need conversions.
        /// </summary>
        public float VatRate { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string DocumentType { get; set; }
        public double VatValue { get; set; }
        public double ValueVatExcluded { get; set; }
        public decimal ValueVatIncluded { get; set; }
        public decimal PCValueVatIncluded { get; set; }
        public decimal FPValueVatIncluded { get; set; }

    }
}
