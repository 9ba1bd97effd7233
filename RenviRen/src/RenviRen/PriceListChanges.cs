/*
 * Records one price change for a product in a price list as an XPO row: the previous price, the
 * new price, a discount and the time of the change. The class computes none of these values;
 * whoever creates the row copies them in. The two named associations add the row to
 * PriceLists.PriceListChangesCollection and to the matching collection on the product.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class PriceListChanges : XPLiteObject
    {
        int fPriceListChangeId;
        public PriceListChanges(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int PriceListChangeId
        {
            get { return fPriceListChangeId; }
            set { SetPropertyValue<int>(nameof(PriceListChangeId), ref fPriceListChangeId, value); }
        }
        PriceLists fPriceListId;
        [Association(@"PriceListChangesReferencesPriceLists")]
        public PriceLists PriceListId
        {
            get { return fPriceListId; }
            set { SetPropertyValue<PriceLists>(nameof(PriceListId), ref fPriceListId, value); }
        }
        Products fProductId;
        [Size(4), Association(@"PriceListChangesReferencesProducts")]
        public Products ProductId
        {
            get { return fProductId; }
            set { SetPropertyValue<Products>(nameof(ProductId), ref fProductId, value); }
        }
        decimal fPreviousPrice;
        public decimal PreviousPrice
        {
            get { return fPreviousPrice; }
            set { SetPropertyValue<decimal>(nameof(PreviousPrice), ref fPreviousPrice, value); }
        }
        /// <summary>
        /// Price is kept in this row independently, so later edits to the price list's detail rows
        /// do not change a change record that was already written.
        /// </summary>
        decimal fPrice;
        public decimal Price
        {
            get { return fPrice; }
            set { SetPropertyValue<decimal>(nameof(Price), ref fPrice, value); }
        }
        decimal fDiscount;
        public decimal Discount
        {
            get { return fDiscount; }
            set { SetPropertyValue<decimal>(nameof(Discount), ref fDiscount, value); }
        }
        /// <summary>
        /// Not nullable, so if the caller never sets it, the row is saved with DateTime.MinValue.
        /// </summary>
        DateTime fModifyTime;
        public DateTime ModifyTime
        {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime>(nameof(ModifyTime), ref fModifyTime, value); }
        }

    }

}
