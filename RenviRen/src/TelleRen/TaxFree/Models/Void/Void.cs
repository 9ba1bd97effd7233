/*
 * Shapes for the VoidCheque call: VoidTransaction serializes VoidRequest as the request body and
 * accepts the deserialized VoidResult only when VoidSuccessful is true.
 */
using System;

namespace TelleRen.TaxFree.Models.Void
{
    public class Shop
    {
        public Shop() { }
        /// <summary>
        /// shopId and deskId are strings with lower-case names, unlike the int ids in the
        /// issue-result shop.
        /// </summary>
        public string shopId { get; set; }
        public string deskId { get; set; }
    }

    public class VoidRequest
    {
        public VoidRequest()
        {
        }

        public decimal TotalGrossAmount { get; set; }

        /// <summary>
        /// Also quoted in VoidTransaction's error messages when a void fails.
        /// </summary>
        public string DocIdentifier { get; set; }

        public Shop Shop { get; set; }

        public string CreditNoteNumber { get; set; }

        public bool CreditNotePrinting { get; set; }

        public string SenderId { get; set; }
    }

    public class VoidResult
    {
        public VoidResult()
        {
        }
        public bool VoidSuccessful { get; set; }
        public string ResultMessage { get; set; }
        public DateTime VoidDate { get; set; }
        public DateTime IssueDate { get; set; }
        public decimal TotalGrossAmount { get; set; }
        public decimal TotalRefundAmount { get; set; }
        public string Content { get; set; }
        public string MimeType { get; set; }
    }
}
