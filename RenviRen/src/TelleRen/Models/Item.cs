/*
 * Plain data classes for a cart read from or written to XML: a date kept as text, a list of items
 * and a list of payments. The XmlElement attributes on the two wrapper lists make each entry a
 * repeated Item or Payment element directly inside Items or Payments, with no extra element named
 * after the list property.
 */
using System.Collections.Generic;

namespace TelleRen.Models.Item
{
    /// <summary>
    /// A sale exported as XML (XmlManager&lt;Cart&gt;) that TransactionManager imports as a receipt.
    /// </summary>
    public class Cart
    {
        public string Date { get; set; }
        public Items Items { get; set; }
        public Payments Payments { get; set; }
    }

    public class Items
    {
        [System.Xml.Serialization.XmlElement("Item")]
        public List<Item> Item { get; set; }
    }

    public class Item
    {
        public string Barcode { get; set; }
        /// <summary>
        /// Quantity is a double while the money fields are decimal, so fractional quantities such
        /// as 0.5 deserialize.
        /// </summary>
        public double Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal Discount { get; set; }
        public short Department { get; set; }
    }

    public class Payments
    {
        [System.Xml.Serialization.XmlElement("Payment")]
        public List<Payment> Payment { get; set; }
    }

    public class Payment
    {
        public string PaymentType { get; set; }
        public decimal PaymentValue { get; set; }
    }
}
