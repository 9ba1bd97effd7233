/*
 * Persists one line of a suspended receipt: the scanned barcode, the quantity, the VAT-inclusive
 * net unit value, a price-changed flag, the VAT reference with its rate, and the style. The
 * SuspendedReceiptId reference feeds SuspendedReceipts.SuspendedReceiptRowsCollection, and the
 * VatId and StyleId references feed the matching collections on Vats and Styles.
 */
namespace RenviRen
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    public class SuspendedReceiptRows : XPLiteObject
    {
        int fSuspendedReceiptRowId;
        [Key(true)]
        public int SuspendedReceiptRowId
        {
            get { return fSuspendedReceiptRowId; }
            set { SetPropertyValue<int>("SuspendedReceiptRowId", ref fSuspendedReceiptRowId, value); }
        }
        SuspendedReceipts fSuspendedReceiptId;
        [Association(@"SuspendedReceiptRowsReferencesSuspendedReceipts")]
        public SuspendedReceipts SuspendedReceiptId
        {
            get { return fSuspendedReceiptId; }
            set { SetPropertyValue<SuspendedReceipts>("SuspendedReceiptId", ref fSuspendedReceiptId, value); }
        }
        /// <summary>
        /// The barcode text and the StyleId reference are separate columns. Setting one does not
        /// update the other, and nothing here keeps them in step.
        /// </summary>
        string fStyleBarcode;
        [Size(50)]
        public string StyleBarcode
        {
            get { return fStyleBarcode; }
            set { SetPropertyValue<string>("StyleBarcode", ref fStyleBarcode, value); }
        }
        /// <summary>
        /// decimal allows fractional quantities; no sign or range check is made here.
        /// </summary>
        decimal fQuantity;
        public decimal Quantity
        {
            get { return fQuantity; }
            set { SetPropertyValue<decimal>("Quantity", ref fQuantity, value); }
        }
        decimal fNetUnitValueVatIncluded;
        public decimal NetUnitValueVatIncluded
        {
            get { return fNetUnitValueVatIncluded; }
            set { SetPropertyValue<decimal>("NetUnitValueVatIncluded", ref fNetUnitValueVatIncluded, value); }
        }
        bool fIsOriginalPriceChanged;
        public bool IsOriginalPriceChanged
        {
            get { return fIsOriginalPriceChanged; }
            set { SetPropertyValue<bool>("IsOriginalPriceChanged", ref fIsOriginalPriceChanged, value); }
        }
        /// <summary>
        /// No Size attribute, so XPO's default string length applies to this column.
        /// </summary>
        string fSN;
        public string SN
        {
            get { return fSN; }
            set { SetPropertyValue<string>("SN", ref fSN, value); }
        }
        Vats fVatId;
        [Association(@"SuspendedReceiptRowsReferencesVats")]
        public Vats VatId
        {
            get { return fVatId; }
            set { SetPropertyValue<Vats>("VatId", ref fVatId, value); }
        }
        /// <summary>
        /// The rate is stored on the row itself next to VatId, so it holds the value written when
        /// the row was saved rather than one read through the Vats reference.
        /// </summary>
        decimal fVatRate;
        public decimal VatRate
        {
            get { return fVatRate; }
            set { SetPropertyValue<decimal>("VatRate", ref fVatRate, value); }
        }
        Styles fStyleId;
        [Association(@"SuspendedReceiptRowsReferencesStyles")]
        public Styles StyleId
        {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>("StyleId", ref fStyleId, value); }
        }

        public SuspendedReceiptRows(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
