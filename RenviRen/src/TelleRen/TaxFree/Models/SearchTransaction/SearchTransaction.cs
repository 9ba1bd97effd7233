/*
 * Request and response shapes for the SearchTransactions call: the request carries one
 * NumericDocIdentifier, and the result holds a list of Transaction entries, each wrapping an
 * Overview with tourist names, amounts, status and identifiers.
 */
using System;
using System.Collections.Generic;

namespace TelleRen.TaxFree.Models.SearchTransaction
{
    public class Overview
    {
        public Overview()
        {
        }

        public int TouristCountryCode { get; set; }
        public double TotalNetAmount { get; set; }
        public string TouristLastName { get; set; }
        public string TouristFirstName { get; set; }
        public double TotalGrossAmount { get; set; }
        public long TransactionID { get; set; }
        public string DelimitedDocIdentifier { get; set; }
        public string NumericDocIdentifier { get; set; }
        public string Status { get; set; }
        public DateTime IssueDate { get; set; }
        public List<object> TotalRefundPerTypes { get; set; }
        public double TotalRefundAmount { get; set; }
        public int ServiceID { get; set; }
        public string DocumentNumber { get; set; }
    }

    public class SearchTransactionRequest
    {
        /// <summary>
        /// Defaults to an empty string, so serialization sends "" rather than null when no
        /// identifier is set.
        /// </summary>
        public string NumericDocIdentifier { get; set; } = "";
    }

    public class SearchTransactionResult
    {
        public SearchTransactionResult()
        {
        }
         /// <summary>
         /// SearchTransaction returns an empty, non-null list on any failure, so callers can count
         /// it without a null check.
         /// </summary>
         public List<Transaction> Transactions { get; set; }
    }

    public class Transaction
    {
        public Transaction()
        {
        }
        public Overview Overview { get; set; }
        public List<object> DetailedAmounts { get; set; }
        public List<object> PurchasePaymentMethod { get; set; }
        public int ServiceID { get; set; }
    }

}
