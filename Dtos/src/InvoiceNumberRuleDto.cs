/*
 * Describes one invoice numbering rule under its own id. It holds a document type, a legal-person
 * flag, an optional delivery region, store and company, a progressive name and an optional number
 * format.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class InvoiceNumberRuleDto
    {
        public int InvoiceNumberRuleId { get; set; }

        public string DocumentType { get; set; } = null!;

        public bool IsLegalPerson { get; set; }

        public string? DeliveryRegion { get; set; }

        public string ProgressiveName { get; set; } = null!;

        public string? InvoiceNumberFormat { get; set; }

        /// <summary>
        /// Held as a byte, so when set the character count is limited to the range 0 through 255.
        /// </summary>
        public byte? ProgressiveCharCount { get; set; }

        public int? StoreId { get; set; }

        public int? CompanyId { get; set; }
    }
}
