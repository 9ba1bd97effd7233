/*
 * Defines a report: its name, stored procedure, title, template path and content, output file-name
 * format, CSV separator, culture and security role. Parameters, subscriptions and columns attach
 * to a report through XPO associations. When a report is deleted, OnDeleting first deletes its
 * parameters and then hands over to the base deletion.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

namespace RenviRen {
    public class Reports : XPLiteObject {
        int fReportId;
        [Key(true)]
        public int ReportId {
            get { return fReportId; }
            set { SetPropertyValue("ReportId", ref fReportId, value); }
        }
        string fName;
        public string Name {
            get { return fName; }
            set { SetPropertyValue("Name", ref fName, value); }
        }
        string fStoreProcedure;
        public string StoreProcedure {
            get { return fStoreProcedure; }
            set { SetPropertyValue("StoreProcedure", ref fStoreProcedure, value); }
        }
        string fTitle;
        public string Title {
            get { return fTitle; }
            set { SetPropertyValue("Title", ref fTitle, value); }
        }
        string fTemplateFilePath;
        [Size(500)]
        public string TemplateFilePath {
            get { return fTemplateFilePath; }
            set { SetPropertyValue("TemplateFilePath", ref fTemplateFilePath, value); }
        }
        /// <summary>
        /// The index is stored as a short, so it cannot go above 32767.
        /// </summary>
        short fTemplateFirstRowIndex;
        public short TemplateFirstRowIndex {
            get { return fTemplateFirstRowIndex; }
            set { SetPropertyValue("TemplateFirstRowIndex", ref fTemplateFirstRowIndex, value); }
        }

        string fFileNameFormat;
        [Size(500)]
        public string FileNameFormat {
            get { return fFileNameFormat; }
            set { SetPropertyValue("FileNameFormat", ref fFileNameFormat, value); }
        }

        /// <summary>
        /// Holds the SecuritySystemRole object itself. It pairs with the role's collection that
        /// uses the ReportsReferencesSecuritySystemRole association name.
        /// </summary>
        SecuritySystemRole fRoleId;
        [Association(@"ReportsReferencesSecuritySystemRole")]
        public SecuritySystemRole RoleId {
            get { return fRoleId; }
            set { SetPropertyValue("RoleId", ref fRoleId, value); }
        }
        
        [Association(@"ReportParametersReferencesReports")]
        public XPCollection<ReportParameters> ReportParametersCollection { get { return GetCollection<ReportParameters>("ReportParametersCollection"); } }
        [Association(@"ReportSubscriptionsReferencesReports")]
        public XPCollection<ReportSubscriptions> ReportSubscriptionsCollection { get { return GetCollection<ReportSubscriptions>("ReportSubscriptionsCollection"); } }
        [Association(@"ReportColumnsReferencesReports")]
        public XPCollection<ReportColumns> ReportColumnsCollection { get { return GetCollection<ReportColumns>("ReportColumnsCollection"); } }
        
        /// <summary>
        /// Unlimited size lets the whole template file be stored in the row as binary data, next to
        /// the TemplateFilePath string.
        /// </summary>
        byte[] fTemplateFileContent;
        [Size(SizeAttribute.Unlimited)]
        public byte[] TemplateFileContent {
            get { return fTemplateFileContent; }
            set { SetPropertyValue("TemplateFileContent", ref fTemplateFileContent, value); }
        }

        /// <summary>
        /// The separator is nullable, so a report may have no separator character stored.
        /// </summary>
        char? fCsvValueSeparator;
        public char? CsvValueSeparator {
            get { return fCsvValueSeparator; }
            set { SetPropertyValue("CsvValueSeparator", ref fCsvValueSeparator, value); }
        }

        string fCulture;
        public string Culture
        {
            get { return fCulture; }
            set { SetPropertyValue(nameof(Culture), ref fCulture, value); }
        }
        public Reports(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// Runs while the report is being deleted and removes its parameter rows along with it. For
        /// example, a report with three parameters ends up with those three ReportParameters
        /// objects deleted before base.OnDeleting runs.
        /// </summary>
        protected override void OnDeleting()
        {
            // The items are copied into a separate list first. Removing them from
            // ReportParametersCollection while looping over that same collection would change it
            // under the loop.
            List<ReportParameters> reportParameters = new List<ReportParameters>();
            foreach (ReportParameters item in ReportParametersCollection)
                reportParameters.Add(item);
            // With DeleteObjectOnRemove set, Remove deletes each parameter object instead of only
            // clearing its ReportId reference.
            ReportParametersCollection.DeleteObjectOnRemove = true;
            foreach (ReportParameters item in reportParameters)
                ReportParametersCollection.Remove(item);
            base.OnDeleting();
        }
    }
}
