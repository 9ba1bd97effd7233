/*
 * Holds one invoice: header number and dates, source and destination company or store, totals, an
 * optional PDF as raw bytes, tax-free document data and the customer's identity and address.
 * Entrance goods, VAT detail lines and payment schedules hang off it as lists that start empty.
 * InvoiceDetailDto items carry an InvoiceId of the same type as this key. No totals are computed
 * here, so the header values and the sum of the detail lines agree only if the code that fills
 * them makes them agree.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class InvoiceDto
    {
        /// <summary>
        /// InvoiceNumber, DocumentType and CurrencyId are non-nullable strings set to null!, so a
        /// new instance holds null in them until they are assigned.
        /// </summary>
        public string InvoiceNumber { get; set; } = null!;

        public DateOnly InvoiceDate { get; set; }

        public string DocumentType { get; set; } = null!;

        public string CurrencyId { get; set; } = null!;

        public int SourceCompanyId { get; set; }

        public int? DestinationCompanyId { get; set; }

        public int? DestinationStoreId { get; set; }

        public int? PaymentTypeId { get; set; }

        public string? Notes { get; set; }

        /// <summary>
        /// Header amounts are stored as given; VatValue and NetValueVatIncluded are not derived
        /// here from GrossValueVatExcluded, discounts or expenses.
        /// </summary>
        public decimal GrossValueVatExcluded { get; set; }

        public decimal? DiscountValue { get; set; }

        public decimal? DeliveryExpenses { get; set; }

        public decimal? OtherExpenses { get; set; }

        public decimal VatValue { get; set; }

        public decimal NetValueVatIncluded { get; set; }

        /// <summary>
        /// Null when no PDF is attached; the auto-property keeps the array reference it is given.
        /// </summary>
        public byte[]? PdfDocument { get; set; }

        public DateTime? RegistrationTime { get; set; }

        public int? RegistrationNumber { get; set; }

        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Agent1 and Agent2 are two fixed optional slots rather than a list.
        /// </summary>
        public int? Agent1 { get; set; }

        public int? Agent2 { get; set; }

        public Guid? ReceiptId { get; set; }

        public Guid? ContactId { get; set; }

        public DateTime? TransferTime { get; set; }

        public int? PosPaymentTypeId { get; set; }

        public DateTime? ModifyTime { get; set; }

        public Guid? DeliveryDocumentId { get; set; }

        public Guid InvoiceId { get; set; }

        public DateTime? ReceivedTime { get; set; }

        public string? TaxFreeDocumentType { get; set; }

        public string? TaxFreeDocumentNumber { get; set; }

        public string? TaxFreeDocumentCountry { get; set; }

        public string? TaxFreeCode { get; set; }

        public DateTime? EiexportTime { get; set; }

        public string? TaxFreeDocumentId { get; set; }

        public decimal? RoundingLoss { get; set; }

        /// <summary>
        /// Customer identity and address fields sit directly on the invoice beside the nullable
        /// ContactId, so an invoice can carry them without a linked contact.
        /// </summary>
        public bool? IsLegalPerson { get; set; }

        public string? FirstName { get; set; }

        public string? LastName { get; set; }

        public string? FiscalCode { get; set; }

        public string? VatCode { get; set; }

        public string? EidestinationCode { get; set; }

        public string? StreetName { get; set; }

        public string? StreetNumber { get; set; }

        public string? ApartmentNumber { get; set; }

        public string? PostalCode { get; set; }

        public string? City { get; set; }

        public string? RegionCode { get; set; }

        /// <summary>
        /// The contact import record has a string CountryCode, but the invoice holds the country as
        /// a nullable int CountryId.
        /// </summary>
        public int? CountryId { get; set; }

        public string? Email { get; set; }

        public string? Mobile { get; set; }

        public string? Tel { get; set; }

        public string? EstablishmentFiscalCode { get; set; }

        public List<EntranceGoodDto> EntranceGoods { get; set; } = new List<EntranceGoodDto>();

        public List<InvoiceDetailDto> InvoiceDetails { get; set; } = new List<InvoiceDetailDto>();

        public List<PaymentScheduleDto> PaymentSchedules { get; set; } = new List<PaymentScheduleDto>();
    }
}
