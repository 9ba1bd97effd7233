/*
 * Builds a sensitive-data consent document by mail-merging one record that holds company, store
 * and customer details plus four consent choices as paired check-mark fields. A new report uses
 * the contact, UnitOfWork and signature it is given, and falls back to a default signature image
 * from the application resources when none is passed. SetDataSource then finds the default store
 * and company and merges the record. A saved report is rebuilt from an attachment, and its stored
 * signature is registered with the document's image stream service before merging. Small helpers
 * resize images and convert between images and byte arrays.
 */
using TelleRen.Properties;
using DevExpress.Data.Filtering;
using DevExpress.Office.Services;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit;
using RenviRen;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

using Resources = TelleRen.Properties.Resources;

namespace TelleRen.Reports
{
    public class SensitiveDataAgreementReport : RTFReportBase
    {
        /// <summary>
        /// Contact, unit of work and signature are set by the first constructor; store and company
        /// are looked up in SetDataSource.
        /// </summary>
        private Contacts contact;
        private Stores store;
        private Companies company;
        private byte[] signature;
        private UnitOfWork unitOfWork;

        //Additional classes and functions
        public class SensitiveDataDataSource
        {
            public string CompanyAdress { get; set; }
            public string OwnerName { get; set; }
            public string CompanyName { get; set; }
            public string CompanyCode { get; set; }
            public string CompanyVatCode { get; set; }
            public string CompanyFiscalCode { get; set; }
            public string CompanyPostalCode { get; set; }
            public string CompanyRegion { get; set; }
            public string CompanyEmail { get; set; }

            public string StoreCode { get; set; }
            public string StoreName { get; set; }
            public string StoreCity { get; set; }
            public string StoreVatCode { get; set; }
            public string StoreAddress { get; set; }
            public string StorePostalCode { get; set; }
            public string StoreEmail { get; set; }
            /// <summary>
            /// Unlike the other fields, the registration date is kept as a DateTime rather than
            /// pre-formatted text.
            /// </summary>
            public DateTime ClientRegistrationDate { get; set; }
            public string LastName { get; set; }
            public string FirstName { get; set; }
            public string FiscalCode { get; set; }
            public string VatCode { get; set; }
            public string Gender { get; set; }
            public string Address { get; set; }
            public string City { get; set; }
            public string BirthDate { get; set; }
            public string Region { get; set; }
            public string Mobile { get; set; }
            public string Phone { get; set; }
            public string Email { get; set; }
            public string PostalCode { get; set; }
            /// <summary>
            /// At most one property of each agreed/disagreed pair holds "✓"; both stay null when
            /// that consent is unanswered.
            /// </summary>
            public string MarketingNotificationsAggred { get; set; }
            public string MarketingNotificationsDisagreed { get; set; }
            public string MarketingAnalysisAgreed { get; set; }
            public string MarketingAnalysisDisagreed { get; set; }
            public string ThirdPartiesAnalysisAgreed { get; set; }
            public string ThirdPartiesAnalysisDisagreed { get; set; }
            public string SensitiveDataAgreed { get; set; }
            public string SensitiveDataDisAgreed { get; set; }
            public string DateAndPlace { get; set; }
            /// <summary>
            /// Filled only when a contact is passed, so a record built without a contact carries no
            /// signature.
            /// </summary>
            public byte[] Signature { get; set; }

            public SensitiveDataDataSource()
            {

            }
            public SensitiveDataDataSource(Contacts contact, Companies company, Stores store, byte[] signature)
            {
                if (company != null)
                {
                    // Missing parts stay null and print as nothing in the address format, so they
                    // add no separator.
                    string companyStreetNumber = null;
                    if (company.StreetNumber != null)
                        companyStreetNumber = ", " + company.StreetNumber;

                    string companyPostalCode = null;
                    if (company.PostalCode != null)
                        companyPostalCode = ", " + company.PostalCode;

                    string companyRegionCode = null;
                    if (company.RegionCode != null)
                        companyRegionCode = ", " + company.RegionCode;

                    string companyCity = null;
                    // City alone is also skipped when empty; the other parts are skipped only when
                    // null.
                    if (company.City != null && company.City != string.Empty)
                        companyCity = ", " + company.City;

                    CompanyName = company.Name;
                    OwnerName = company.OwnerName;
                    // The format begins at {1}, so company.Name is not printed. Example: Address
                    // "A", StreetNumber "5", PostalCode null, RegionCode "R" and City "C" give "A,
                    // 5, R, C".
                    CompanyAdress = String.Format("{1}{2}{3}{4}{5}", company.Name, company.Address, companyStreetNumber, companyPostalCode, companyRegionCode, companyCity);
                    CompanyEmail = company.Email;
                    CompanyCode = company.Code;
                    CompanyFiscalCode = company.FiscalCode;
                    CompanyVatCode = company.VatCode;
                    // These hold the raw values, without the ", " prefix used inside
                    // CompanyAdress.
                    CompanyPostalCode = company.PostalCode;
                    CompanyRegion = company.RegionCode;
                }

                // Without a store, every Store* property stays null.
                if (store != null)
                {
                    StoreName = store.Name;
                    StoreAddress = store.Address;
                    StoreCode = store.Code;
                    StoreEmail = store.Email;
                    StorePostalCode = store.PostalCode;
                    StoreVatCode = store.VatCode;
                    StoreCity = store.City;
                }

                if (contact != null)
                {
                    ClientRegistrationDate = contact.CreateTime;
                    LastName = contact.LastName;
                    FirstName = contact.FirstName;
                    FiscalCode = contact.FiscalCode;
                    VatCode = contact.VatCode;
                    Gender = contact.Gender;
                    Address = contact.FullAddress;
                    City = contact.City;
                    // A null BirthDate stays null; otherwise it is written as dd.MM.yyyy.
                    BirthDate = contact.BirthDate == null ? null : String.Format("{0:dd.MM.yyyy}", contact.BirthDate);
                    Region = contact.RegionCode;
                    Mobile = contact.Mobile;
                    Phone = contact.Tel;
                    Email = contact.Email;
                    PostalCode = contact.PostalCode;
                    // Example: AuthMarketingNotifications false puts "✓" only in
                    // MarketingNotificationsDisagreed, and null leaves both fields null.
                    if (contact.AuthMarketingNotifications.HasValue)
                    {
                        if ((bool)contact.AuthMarketingNotifications)
                            MarketingNotificationsAggred = "✓";
                        else
                            MarketingNotificationsDisagreed = "✓";
                    }
                    if (contact.AuthMarketingAnalysis.HasValue)
                    {
                        if ((bool)contact.AuthMarketingAnalysis)
                            MarketingAnalysisAgreed = "✓";
                        else
                            MarketingAnalysisDisagreed = "✓";
                    }
                    if (contact.AuthSensitiveData.HasValue)
                    {
                        if ((bool)contact.AuthSensitiveData)
                            SensitiveDataAgreed = "✓";
                        else
                            SensitiveDataDisAgreed = "✓";
                    }
                    if (contact.AuthThirdPartiesAnalysis.HasValue)
                    {
                        if ((bool)contact.AuthThirdPartiesAnalysis)
                            ThirdPartiesAnalysisAgreed = "✓";
                        else
                            ThirdPartiesAnalysisDisagreed = "✓";
                    }
                    Signature = signature;
                }
                // Today's date follows the store city, as "City, dd.MM.yyyy"; with no store the
                // value stays null.
                if (store != null)
                    DateAndPlace = string.Format("{0}, {1:dd.MM.yyyy}", store.City, DateTime.Now);
            }
        }

        //Own variables and functions
        protected override string ReportType { get { return "SNS"; } }
        /// <summary>
        /// Fields are stored before LoadData so SetDataSource can read contact, unitOfWork and
        /// signature.
        /// </summary>
        public SensitiveDataAgreementReport(Contacts contact, UnitOfWork unitOfWork, string reportConnectionString, byte[] signature)
        {
            this.contact = contact;
            this.unitOfWork = unitOfWork;
            this.signature = signature;
            ReportConnectionString = reportConnectionString;
            Bitmap signatureDummy = null;
            // With no signature given, the resource bitmap defaultSignature is encoded as JPEG
            // into memory and those bytes are used instead. The bitmap is disposed once encoded,
            // because only the bytes are kept.
            if (this.signature == null)
            {
                signatureDummy = TelleRen.Properties.Resources.defaultSignature;
                MemoryStream ms = new MemoryStream();
                signatureDummy.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                signatureDummy.Dispose();
                byte[] arr = ms.ToArray();
                this.signature = arr;
            }
            // After the fallback the signature is never null here, so this constructor always
            // registers the provider.
            if (this.signature != null)
                RegisterUriStreamService();
            LoadData();
        }

        /// <summary>
        /// Rebuilds a saved report from the attachment's stored bytes rather than from a fresh
        /// database lookup.
        /// </summary>
        public SensitiveDataAgreementReport(Attachments attachment, string reportConnectionString, bool showReportPreview) : base(attachment, reportConnectionString)
        {
            SensitiveDataDataSource dataSource = XmlManager<SensitiveDataDataSource>.Deserialize(attachment.BinaryData);
            // A stored signature is copied into the field before RegisterUriStreamService, which
            // reads that field. A record without one is merged with no provider.
            if (dataSource.Signature != null)
            {
                signature = dataSource.Signature;
                RegisterUriStreamService();
            }
            // MailMerge takes a list, so the one record is wrapped in an ArrayList.
            ArrayList datasourceArray = new ArrayList() { dataSource };
            MailMerge(datasourceArray);
            if (showReportPreview)
                ShowPreview();
        }

        /// <summary>
        /// Registers an ImageStreamProvider over the signature bytes with the document's
        /// IUriStreamService, so the merged document can resolve the signature image.
        /// </summary>
        private void RegisterUriStreamService()
        {
            IUriStreamService service = Report.GetService<IUriStreamService>();
            service.RegisterProvider(new ImageStreamProvider(signature));
        }

        protected override void SetDataSource()
        {
            // A missing contact raises an exception before any lookup.
            if (contact == null)
            {
                throw new Exception("contact not set!");
            }
            // When no company matches Defaults.CompanyId, the company referenced by the default
            // store's CompanyId is used.
            store = unitOfWork.FindObject<Stores>(new BinaryOperator("StoreId", Defaults.StoreId));
            company = unitOfWork.FindObject<Companies>(new BinaryOperator("CompanyId", Defaults.CompanyId));
            if (company == null)
                company = store.CompanyId;
            Datasource = new SensitiveDataDataSource(contact, company, store, signature);
            ArrayList datasourceArray = new ArrayList() { Datasource };
            MailMerge(datasourceArray);
        }

        /// <summary>
        /// Draws the image scaled onto a new 10 by 10 bitmap with high-quality bicubic
        /// interpolation, ignoring the source aspect ratio. The caller owns the returned bitmap.
        /// </summary>
        private static Image resizeImage(Image imgToResize)
        {
            int width = 10;
            int height = 10;//size of picture in my document

            var destImage = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(destImage))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imgToResize, 0, 0, width, height);
            }

            return destImage;
        }
        /// <summary>
        /// The memory stream is not closed, because GDI+ needs the stream of an image loaded
        /// through Image.FromStream to stay open while the image is used.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
        /// <summary>
        /// Encodes as GIF, unlike the JPEG bytes produced for the default signature.
        /// </summary>
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }
    }
}
