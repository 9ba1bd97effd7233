/*
 * Stores a barcode for a style in a store, with a modification time, keyed by a GUID. StoreId and
 * StyleId are plain integers rather than references, so XPO creates no foreign key or navigation
 * for them.
 */
namespace RenviRen
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    public class StoreStyleBarcodes : XPLiteObject
    {
        Guid fStoreStyleBarcodeId;
        /// <summary>
        /// Key(true) on a Guid property makes XPO create a new Guid for the key when the object is
        /// saved.
        /// </summary>
        [Key(true)]
        public Guid StoreStyleBarcodeId
        {
            get { return fStoreStyleBarcodeId; }
            set { SetPropertyValue<Guid>("StoreStyleBarcodeId", ref fStoreStyleBarcodeId, value); }
        }
        int fStoreId;
        public int StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<int>("StoreId", ref fStoreId, value); }
        }
        int fStyleId;
        public int StyleId
        {
            get { return fStyleId; }
            set { SetPropertyValue<int>("StyleId", ref fStyleId, value); }
        }
        string fBarcode;
        [Size(50)]
        public string Barcode
        {
            get { return fBarcode; }
            set { SetPropertyValue<string>("Barcode", ref fBarcode, value); }
        }
        DateTime fModifyTime;
        public DateTime ModifyTime
        {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime>("ModifyTime", ref fModifyTime, value); }
        }

        public StoreStyleBarcodes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
