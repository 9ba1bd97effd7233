/*
 * Fills an HTML voucher template with the contact's name, the discount, the expiry date, the
 * voucher code and an inline Code 128 barcode, then turns the result into PDF. SetDataSource
 * renders the barcode, encodes it as base64 and swaps each @-placeholder in HtmlLayout for its
 * value, overwriting HtmlLayout. ExportToPdf then loads that filled HTML into a rich-edit document
 * and writes it out as PDF.
 */
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Model;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace TelleRen.Reports
{
    public class VoucherReport : HTMLReportBase
    {
        private RenviRen.Vouchers Voucher;
        private RenviRen.Contacts Contact;

        protected override string ReportType => "WLC_VCR";

        public VoucherReport(RenviRen.Vouchers voucher, RenviRen.Contacts contact, string reportConnectionString)
        {
            this.reportConnectionString = reportConnectionString;
            
            Voucher = voucher;
            Contact = contact;

            LoadData();
        }

        protected override void SetDataSource()
        {
            //genereate barcode image encoded in base64
            byte[] image;
            // The barcode is saved as BMP bytes and then turned into base64 text so it can be
            // written straight into the HTML string.
            using (var bmp = CreateBarcodeImage(Voucher.VoucherCode))
            using (MemoryStream memory = new MemoryStream())
            {
                bmp.Save(memory, ImageFormat.Bmp);
                image = memory.ToArray();
            }
            string strImg = Convert.ToBase64String(image);

            // Replace swaps every occurrence of a placeholder, and HtmlLayout is overwritten at
            // the end, so a second run would find no placeholders left.
            var sb = new StringBuilder(HtmlLayout);

            sb.Replace("@ClientFullName", Contact.FullName);
            // A fixed amount wins when it is positive; otherwise the percentage is stored as a
            // fraction, e.g. 0.15 * 100 gives "15". N0 rounds to whole numbers and uses the
            // current culture's group separator.
            if (Voucher.DiscountValue > 0)
                sb.Replace("@Discount", Voucher.DiscountValue.ToString("N0"));
            else
                sb.Replace("@Discount", (Voucher.DiscountPercentage * 100).ToString("N0"));
            // The invariant culture keeps the date year-month-day whatever the machine's regional
            // settings are.
            sb.Replace("@ExpireDate", Voucher.ExpireDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
            sb.Replace("@VoucherCode", Voucher.VoucherCode);
            sb.Replace("@BarcodeImg", strImg);

            HtmlLayout = sb.ToString();
        }
        /// <summary>
        /// The stream is not rewound here, so a caller may need to reset Position before reading
        /// it.
        /// </summary>
        public override MemoryStream ExportToPdf()
        {
            MemoryStream ms = new MemoryStream();
            using (var document = new DevExpress.XtraRichEdit.RichEditControl())
            using (var html = new MemoryStream(Encoding.UTF8.GetBytes(HtmlLayout)))
            {
                document.LoadDocument(html, DevExpress.XtraRichEdit.DocumentFormat.Html);
                document.ExportToPdf(ms);
            }
            return ms;
        }

        private DevExpress.Drawing.DXBitmap CreateBarcodeImage(string strBarcode)
        {
            DevExpress.BarCodes.BarCode bc = new DevExpress.BarCodes.BarCode();
            bc.Symbology = DevExpress.BarCodes.Symbology.Code128;
            bc.CodeText = strBarcode; 
            bc.BackColor = Color.White;
            bc.ForeColor = Color.Black;
            bc.RotationAngle = 0;
            bc.CodeBinaryData = System.Text.Encoding.Default.GetBytes(strBarcode);
            bc.Options.Code128.ShowCodeText = true;
            // The low resolution keeps the embedded bitmap, and so the base64 text, small.
            bc.DpiX = 50; 
            bc.DpiY = 50;
            return bc.BarCodeImage;
        }
    }
}
