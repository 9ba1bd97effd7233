/*
 * Builds the JSON envelope for sending a transaction: one header, then lists of items, rewards and
 * payments, each class mapped to JSON keys by JsonProperty. Properties marked
 * NullValueHandling.Ignore are left out of the output when null, while unmarked ones are written
 * as null. Amounts travel as decimals with their sign held in separate strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PromoEngine
{
    public class WebNetCRMTransactionEnvelope
    {
        /// <summary>
        /// Lists left null are written as null, since none of the four carries
        /// NullValueHandling.Ignore.
        /// </summary>
        [JsonProperty("header")]
        public WebNetHeader Header { get; set; }

        [JsonProperty("items")]
        public List<WebNetItem> Items { get; set; }

        [JsonProperty("rewards")]
        public List<WebNetReward> Rewards { get; set; }

        [JsonProperty("payments")]
        public List<WebNetPayment> Payments { get; set; }
    }

    public class WebNetHeader
    {
        [JsonProperty("clientId")]
        public string ClientId { get; set; }

        [JsonProperty("store")]
        public string Store { get; set; }

        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("time")]
        public string Time { get; set; }

        [JsonProperty("till")]
        public int Till { get; set; }

        [JsonProperty("receipt")]
        public int Receipt { get; set; }

        [JsonProperty("cashier")]
        public int Cashier { get; set; }

        [JsonProperty("receiptFisc", NullValueHandling = NullValueHandling.Ignore)]
        public int ReceiptFisc { get; set; }

        /// <summary>
        /// Card, FiscalCode, ReservId, Company, Employee and ExtOrderNum are omitted from the JSON
        /// whenever they are null.
        /// </summary>
        [JsonProperty("card", NullValueHandling = NullValueHandling.Ignore)]
        public string Card { get; set; }

        /// <summary>Cliente Fiscale destinatario dei premi</summary>
        [JsonProperty("fiscalCode", NullValueHandling = NullValueHandling.Ignore)]
        public string FiscalCode { get; set; }

        [JsonProperty("reason")]
        public string Reason { get; set; }

        /// <summary>
        /// Each amount has a companion sign string, SignAmount for Amount and SignAmountDis for
        /// AmountDis; this class does not check that they agree.
        /// </summary>
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("signAmount")]
        public string SignAmount { get; set; }

        [JsonProperty("amountDis")]
        public decimal AmountDis { get; set; }

        [JsonProperty("signAmountDis")]
        public string SignAmountDis { get; set; }
        [JsonProperty("reservId", NullValueHandling = NullValueHandling.Ignore)]
        public string ReservId { get; set; }

        [JsonProperty("company", NullValueHandling = NullValueHandling.Ignore)]
        public string Company { get; set; }

        [JsonProperty("employee", NullValueHandling = NullValueHandling.Ignore)]
        public string Employee { get; set; }

        [JsonProperty("extOrderNum", NullValueHandling = NullValueHandling.Ignore)]
        public string ExtOrderNum { get; set; }
    }

    public class WebNetItem
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        /// <summary>
        /// Nullable and not ignored, so an item without a code is sent as itemCode null.
        /// </summary>
        [JsonProperty("itemCode")]
        public int? ItemCode { get; set; }

        [JsonProperty("itemVar")]
        public int? ItemVar { get; set; }
        /// <summary>
        /// Dropped from the JSON when null.
        /// </summary>
        [JsonProperty("itemCodExt", NullValueHandling = NullValueHandling.Ignore)]
        public string ItemCodExt { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Decimal, unlike the int? payment quantity, so fractional item quantities such as 0.5 can
        /// be sent.
        /// </summary>
        [JsonProperty("qty")]
        public decimal Qty { get; set; }

        [JsonProperty("unitPrice")]
        public decimal UnitPrice { get; set; }

        /// <summary>
        /// TotalPrice is sent as given; nothing here checks that it equals Qty times UnitPrice,
        /// e.g. 2 × 1.50 = 3.00.
        /// </summary>
        [JsonProperty("totalPrice")]
        public decimal TotalPrice { get; set; }

        [JsonProperty("department")]
        public int Department { get; set; }

        [JsonProperty("vat")]
        public string Vat { get; set; }

        [JsonProperty("isDiscountable")]
        public bool IsDiscountable { get; set; }

        /// <summary>
        /// Omitted when null, so items without a group send no groupId key.
        /// </summary>
        [JsonProperty("groupId", NullValueHandling = NullValueHandling.Ignore)]
        public int? GroupId { get; set; }

        /// <summary>
        /// Defaults to an empty string, so promoId is written as "" rather than null when never
        /// set.
        /// </summary>
        [JsonProperty("promoId")]
        public string PromoId { get; set; } = "";
    }

    public class WebNetPayment
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// A string sign beside the amount, as in the header.
        /// </summary>
        [JsonProperty("sign")]
        public string Sign { get; set; }

        /// <summary>
        /// Nullable without Ignore, so an unset quantity is written as null.
        /// </summary>
        [JsonProperty("qty")]
        public int? Qty { get; set; }
    }

    public class WebNetReward
    {
        [JsonProperty("catalog")]
        public int Catalog { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("value")]
        public decimal Value { get; set; }

        [JsonProperty("num")]
        public int Num { get; set; }

        [JsonProperty("action")]
        public string Action { get; set; }

        /// <summary>
        /// TransId and TransIdResult are dropped from the output while null.
        /// </summary>
        [JsonProperty("transId", NullValueHandling = NullValueHandling.Ignore)]
        public string TransId { get; set; }

        [JsonProperty("transIdResult", NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransIdResult { get; set; }
    }
}
