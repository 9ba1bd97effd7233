/*
 * Builds a marketing-consent agreement by mail-merging one flat record into a rich-text layout.
 * The nested record class copies company, customer and store values into string properties. Each
 * nullable consent flag becomes a check mark in either its agreed field or its disagreed field. A
 * new report takes a contact, a UnitOfWork and optional signature bytes, and SetDataSource looks
 * up the default store and company, builds the record and merges it. A saved report is instead
 * rebuilt from an attachment whose bytes are deserialized straight into the record, then merged
 * and optionally previewed.
 */
using DevExpress.Data.Filtering;
using DevExpress.Office.Services;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit;
using RenviRen;
using System;
using System.Collections;
using System.Drawing;

namespace TelleRen.Reports
{
    public class MarketingAgreementReport : RTFReportBase
    {
        /// <summary>
        /// Contact, unit of work and signature come from the first constructor; store and company
        /// are filled in later by SetDataSource.
        /// </summary>
        private Contacts contact;
        private Stores store;
        private Companies company;
        private byte[] signature;
        private UnitOfWork unitOfWork;

        //Additional classes
        public class MarketingAgreementDataSource
        {
            public string CompanyAdress { get; set; }
            public string OwnerName { get; set; }
            public string CompanyName { get; set; }
            public string CompanyEmail { get; set; }
            public string ClientRegistrationDate { get; set; }
            public string LastName { get; set; }
            public string FirstName { get; set; }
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
            /// Each consent has an agreed and a disagreed property. At most one of a pair holds
            /// "✓", and both stay null when the contact left that consent unanswered.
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
            /// Raw signature bytes, copied unchanged from the constructor argument even when
            /// contact or store is null.
            /// </summary>
            public byte[] Signature { get; set; }

            public MarketingAgreementDataSource()
            {
            }

            public MarketingAgreementDataSource(Contacts contact, Companies company, Stores store, byte[] signature)
            {
                if (company != null)
                {
                    // Each optional address part becomes ", part" or stays null. String.Format
                    // prints null arguments as nothing, so a missing part leaves no stray
                    // separator.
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
                    // City alone is also skipped when it is empty; the other parts are skipped
                    // only when null.
                    if (company.City != null && company.City != string.Empty)
                        companyCity = ", " + company.City;

                    CompanyName = company.Name;
                    OwnerName = company.OwnerName;
                    // The format starts at {1}, so company.Name (argument 0) is not printed.
                    // Example: Address "A", StreetNumber "5", PostalCode "P", RegionCode null and
                    // City "" give "A, 5, P".
                    CompanyAdress = String.Format("{1}{2}{3}{4}{5}", company.Name, company.Address, companyStreetNumber, companyPostalCode, companyRegionCode, companyCity);
                    CompanyEmail = company.Email;
                }
                if (contact != null)
                {
                    ClientRegistrationDate = String.Format("{0:dd.MM.yyyy}", contact.CreateTime);
                    LastName = contact.LastName;
                    FirstName = contact.FirstName;
                    Gender = contact.Gender;
                    Address = contact.FullAddress;
                    City = contact.City;
                    // A null BirthDate stays null instead of being formatted, while set dates use
                    // the same dd.MM.yyyy form as the registration date.
                    BirthDate = contact.BirthDate == null ? null : String.Format("{0:dd.MM.yyyy}", contact.BirthDate);
                    Region = contact.RegionCode;
                    Mobile = contact.Mobile;
                    Phone = contact.Tel;
                    Email = contact.Email;
                    PostalCode = contact.PostalCode;
                    // Example: true puts "✓" in MarketingNotificationsAggred, false puts it in
                    // MarketingNotificationsDisagreed, and null sets neither, so both boxes print
                    // empty.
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
                }
                // The store's city is followed by today's date, as "City, dd.MM.yyyy"; with no
                // store the value stays null.
                if (store != null)
                    DateAndPlace = string.Format("{0}, {1:dd.MM.yyyy}", store.City, DateTime.Now);
                Signature = signature;
            }
        }


        //Own variables and functions
        protected override string ReportType { get { return "MRK"; } }
        /// <summary>
        /// The fields are stored first so they are in place for SetDataSource, which reads contact,
        /// unitOfWork and signature.
        /// </summary>
        public MarketingAgreementReport(Contacts contact, UnitOfWork unitOfWork, string reportConnectionString, byte[] signature)
        {
            this.contact = contact;
            this.unitOfWork = unitOfWork;
            this.signature = signature;
            ReportConnectionString = reportConnectionString;
            // With null signature bytes no image provider is added.
            if (this.signature != null)
                RegisterUriStreamService();
            LoadData();
        }

        /// <summary>
        /// Rebuilds a saved report by merging the record as it was stored, with no new store or
        /// company lookup. This constructor registers no signature provider.
        /// </summary>
        public MarketingAgreementReport(Attachments attachment, string reportConnectionString, bool showReportPreview) : base(attachment, reportConnectionString)
        {
            MarketingAgreementDataSource dataSource = XmlManager<MarketingAgreementDataSource>.Deserialize(attachment.BinaryData);
            // MailMerge takes a list, so the single record is wrapped in a one-element ArrayList.
            ArrayList datasourceArray = new ArrayList() { dataSource };
            MailMerge(datasourceArray);
            if (showReportPreview)
                ShowPreview();
        }

        /// <summary>
        /// Registers an ImageStreamProvider built from the signature bytes with the document's
        /// IUriStreamService, so the merged document can load the signature image through a URI. It
        /// reads the signature field, so that field must be set first.
        /// </summary>
        private void RegisterUriStreamService()
        {
            IUriStreamService service = Report.GetService<IUriStreamService>();
            service.RegisterProvider(new ImageStreamProvider(signature));
        }

        protected override void SetDataSource()
        {
            // A missing contact stops the merge with an exception instead of producing an empty
            // form.
            if (contact == null)
            {
                throw new Exception("contact not set!");
            }
            // Store and company are found by the configured default ids in the same UnitOfWork.
            // When no company matches, the store's CompanyId reference is used instead.
            store = unitOfWork.FindObject<Stores>(new BinaryOperator("StoreId", Defaults.StoreId));
            company = unitOfWork.FindObject<Companies>(new BinaryOperator("CompanyId", Defaults.CompanyId));
            if (company == null)
                company = store.CompanyId;
            Datasource = new MarketingAgreementDataSource(contact, company, store, signature);
            ArrayList datasourceArray = new ArrayList() { Datasource };
            MailMerge(datasourceArray);
        }
    }
}
