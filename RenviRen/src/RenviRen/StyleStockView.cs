/*
 * Maps stock figures per year, store and style, split into commercial, available, not-available,
 * defective, reserved, transit and wrecked quantities. The StoreId and StyleId references are
 * linked by association name to collections on Stores and Styles
 * (Styles.StyleStockViewCollection), so rows can be reached from either side. Its Guid key is not
 * generated by XPO.
 */
namespace RenviRen
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    public class StyleStockView : XPLiteObject
    {
        Guid fStyleStockID;
        /// <summary>
        /// Key without AutoGenerate: XPO does not create a Guid here, so the value must be assigned
        /// before a new object is saved.
        /// </summary>
        [Key]
        public Guid StyleStockID
        {
            get { return fStyleStockID; }
            set { SetPropertyValue<Guid>("StyleStockID", ref fStyleStockID, value); }
        }
        int fYear;
        public int Year
        {
            get { return fYear; }
            set { SetPropertyValue<int>("Year", ref fYear, value); }
        }
        Stores fStoreId;
        [Association(@"StylesStockViewReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        Styles fStyleId;
        [Association(@"StylesStockViewReferencesStyles")]
        public Styles StyleId
        {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>("StyleId", ref fStyleId, value); }
        }
        /// <summary>
        /// All quantities are decimal, so fractional stock can be stored. The class derives none of
        /// them from the others, so any relation between them, such as a total, is up to whoever
        /// writes the row.
        /// </summary>
        decimal fCommercialStockQuantity;
        public decimal CommercialStockQuantity
        {
            get { return fCommercialStockQuantity; }
            set { SetPropertyValue<decimal>("CommercialStockQuantity", ref fCommercialStockQuantity, value); }
        }
        decimal fAvailableStockQuantity;
        public decimal AvailableStockQuantity
        {
            get { return fAvailableStockQuantity; }
            set { SetPropertyValue<decimal>("AvailableStockQuantity", ref fAvailableStockQuantity, value); }
        }
        decimal fNotAvailableStockQuantity;
        public decimal NotAvailableStockQuantity
        {
            get { return fNotAvailableStockQuantity; }
            set { SetPropertyValue<decimal>("NotAvailableStockQuantity", ref fNotAvailableStockQuantity, value); }
        }
        decimal fDefectiveStockQuantity;
        public decimal DefectiveStockQuantity
        {
            get { return fDefectiveStockQuantity; }
            set { SetPropertyValue<decimal>("DefectiveStockQuantity", ref fDefectiveStockQuantity, value); }
        }
        decimal fReservedStockQuantity;
        public decimal ReservedStockQuantity
        {
            get { return fReservedStockQuantity; }
            set { SetPropertyValue<decimal>("ReservedStockQuantity", ref fReservedStockQuantity, value); }
        }
        decimal fTransitStockQuantity;
        public decimal TransitStockQuantity
        {
            get { return fTransitStockQuantity; }
            set { SetPropertyValue<decimal>("TransitStockQuantity", ref fTransitStockQuantity, value); }
        }
        decimal fWreckedStockQuantity;
        public decimal WreckedStockQuantity
        {
            get { return fWreckedStockQuantity; }
            set { SetPropertyValue<decimal>("WreckedStockQuantity", ref fWreckedStockQuantity, value); }
        }
        DateTime fModifyTime;
        public DateTime ModifyTime
        {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime>("ModifyTime", ref fModifyTime, value); }
        }

        /// <summary>
        /// Only the session constructor is declared; with no AfterConstruction override, new
        /// instances get just the base-class initialisation.
        /// </summary>
        public StyleStockView(Session session) : base(session) { }
    }

}
