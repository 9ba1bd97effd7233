/*
 * Stores one barcode of a style with its barcode type, a default flag, an enabled flag and a
 * modification time. The barcode text itself is the key. The StyleId reference feeds
 * Styles.StyleBarcodesCollection, which the Styles default-barcode lookup walks.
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

    public class StyleBarcodes : XPLiteObject
    {
        string fBarcode;
        /// <summary>
        /// Key without auto-generation: the barcode string must be set before saving, and a given
        /// barcode can belong to only one row in the table.
        /// </summary>
        [Key]
        [Size(50)]
        public string Barcode
        {
            get { return fBarcode; }
            set { SetPropertyValue<string>("Barcode", ref fBarcode, value); }
        }
        Styles fStyleId;
        [Association(@"StyleBarcodesReferencesStyles")]
        public Styles StyleId
        {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>("StyleId", ref fStyleId, value); }
        }
        BarcodeTypes fBarcodeTypeId;
        [Association(@"StyleBarcodesReferencesBarcodeTypes")]
        public BarcodeTypes BarcodeTypeId
        {
            get { return fBarcodeTypeId; }
            set { SetPropertyValue<BarcodeTypes>("BarcodeTypeId", ref fBarcodeTypeId, value); }
        }
        bool fIsDefault = false;
        /// <summary>
        /// Nonunique index on IsDefault alone; nothing here stops several barcodes of one style
        /// from being flagged default.
        /// </summary>
        [Indexed(Name = "IDX_StyleBarcodesIsDefault")]
        public bool IsDefault
        {
            get { return fIsDefault; }
            set { SetPropertyValue<bool>("IsDefault", ref fIsDefault, value); }
        }
        DateTime fModifyTime;
        public DateTime ModifyTime
        {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime>("ModifyTime", ref fModifyTime, value); }
        }
        bool fIsEnabled;
        public bool IsEnabled
        {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>("IsEnabled", ref fIsEnabled, value); }
        }

        /// <summary>
        /// Not persisted and set without SetPropertyValue, so changes are neither saved nor
        /// reported to the session; each newly created or loaded object starts at 0.
        /// </summary>
        int fTerminalQuantity = 0;
        [NonPersistent]
        public int TerminalQuantity
        {
            get { return fTerminalQuantity; }
            set { fTerminalQuantity = value; }
        }

        public StyleBarcodes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
