/*
 * Stores one product's price within one price list as an XPO row, with the previous price, a
 * discount, a modification time, and start and end dates. Two non-unique database indexes back
 * lookups. One is on price list plus product, declared on PriceListId, and the other is on price
 * list plus modification time, declared on the class.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    /// <summary>
    /// Indices declares one composite index whose column names are separated by the semicolon.
    /// </summary>
    [Indices("PriceListId;ModifyTime")]
    public class PriceListsDetails : XPLiteObject
    {
        int fPriceListDetailId;
        public PriceListsDetails(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int PriceListDetailId
        {
            get { return fPriceListDetailId; }
            set { SetPropertyValue<int>(nameof(PriceListDetailId), ref fPriceListDetailId, value); }
        }
        PriceLists fPriceListId;
        /// <summary>
        /// Indexed with ProductId as an extra column builds the composite index on PriceListId and
        /// ProductId. It is not unique, so the database does not stop one product from appearing in
        /// the same list more than once.
        /// </summary>
        [Indexed(@"ProductId", Name = "IDX_PriceListDetails_PriceListIdProductId"), Association(@"PriceListsDetailsReferencesPriceLists")]
        public PriceLists PriceListId
        {
            get { return fPriceListId; }
            set { SetPropertyValue<PriceLists>(nameof(PriceListId), ref fPriceListId, value); }
        }
        Products fProductId;
        [Size(4), Association(@"PriceListsDetailsReferencesProducts")]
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
        DateTime fModifyTime;
        public DateTime ModifyTime
        {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime>(nameof(ModifyTime), ref fModifyTime, value); }
        }
        /// <summary>
        /// StartDate and EndDate are not nullable, so an open-ended range cannot be stored as null;
        /// an unset date is DateTime.MinValue.
        /// </summary>
        DateTime fStartDate;
        public DateTime StartDate
        {
            get { return fStartDate; }
            set { SetPropertyValue<DateTime>(nameof(StartDate), ref fStartDate, value); }
        }
        DateTime fEndDate;
        public DateTime EndDate
        {
            get { return fEndDate; }
            set { SetPropertyValue<DateTime>(nameof(EndDate), ref fEndDate, value); }
        }
        decimal fNetPrice;
        public decimal NetPrice
        {
            get { return fNetPrice; }
        }
    }

}
