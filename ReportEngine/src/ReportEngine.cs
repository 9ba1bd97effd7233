/*
 * Runs the report subscriptions for one execution index. For each one it executes the report's
 * stored procedure and builds an in-memory data view from the returned column list and rows. It
 * splits the rows into store or company groups and builds one spreadsheet document per group,
 * which it writes to a folder, mails, or both. The current subscription, report, view, document
 * and stream live in fields, so ExecuteSubscription must run before its group and helper methods.
 * A failing subscription is logged and reported through SubsciptionError, and the loop goes on to
 * the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using RenviRen;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using System.Net.Mail;
using System.IO;

namespace ReportEngine
{
    public class ReportEngine
    {
        public delegate void ReportFileGeneratedEventHandler(object sender, string FileName);
        /// <summary>
        /// Receives the exception and the id of the subscription that failed.
        /// </summary>
        public delegate void SubsciptionErrorEventHandler(Exception ex, int subscriptionId);
        public event ReportFileGeneratedEventHandler ReportFileGenerated;
        public event SubsciptionErrorEventHandler SubsciptionError;
        /// <summary>
        /// Working state for the subscription being run, replaced on each ExecuteSubscription or
        /// group pass.
        /// </summary>
        private Session session;
        private ReportSubscriptions subscription;
        private Reports report;
        private XPDataView dataView;
        private MemoryStream docStream;
        private SmtpClient SmtpClient { get; set; }
        private string DisplayNameFrom { get; set; }
        private ReportDocument document;
        private MailSender mailSender;

        /// <summary>
        /// In seconds. It is applied globally while each subscription runs.
        /// </summary>
        public int CommandTimeout = 300;

        /// <summary>
        /// Static, so each new engine overwrites it.
        /// </summary>
        public static string ConnectionString;
        /// <summary>
        /// Compared with the subscription's FileDepth and MailDestination texts.
        /// </summary>
        private const string fileDepthStore = "Store";
        private const string fileDepthCompany = "Company";

        /// <summary>
        /// The data layer expects the database schema to exist already. The MailSender is created
        /// after the default connection string is set, since its constructor reads settings through
        /// SettingsHelper.
        /// </summary>
        public ReportEngine(string connectionString)
        {
            ConnectionString = connectionString;
            SettingsHelper.DefaultConnectionString = connectionString;
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(connectionString, AutoCreateOption.SchemaAlreadyExists);
            mailSender = new MailSender();
        }

        public void Start(string executionIndex)
        {
            session = new Session();
            // Selects the subscriptions whose ExecutionIndex equals the given text, using the
            // default data layer set up in the constructor.
            XPCollection<ReportSubscriptions> subscriptions = new XPCollection<ReportSubscriptions>(session, new BinaryOperator("ExecutionIndex", executionIndex));

            WriteLog(string.Format("Engine Started for execution {0}. Connection {1}", executionIndex, session.ConnectionString));
            foreach (ReportSubscriptions subscription in subscriptions)
            {
                try
                {
                    WriteLog("Executing subscription "+subscription.ReportSubscriptionId);
                    // The timeout is process-wide. It is raised for each subscription and put back
                    // to 300 in the finally block, whatever the outcome.
                    ConnectionProviderSql.GlobalDefaultCommandTimeout = CommandTimeout;
                    ExecuteSubscription(subscription);
                }
                catch (SqlExecutionErrorException se)
                {
                    // The inner exception carries the database error, so that is what gets logged
                    // and reported.
                    WriteLog(se.InnerException.Message);
                    if (SubsciptionError != null) SubsciptionError.Invoke(se.InnerException, subscription.ReportSubscriptionId);
                }
                catch (Exception ex)
                {
                    WriteLog(ex.ToString());
                    if (SubsciptionError != null) SubsciptionError.Invoke(ex, subscription.ReportSubscriptionId);
                }
                finally
                {
                    ConnectionProviderSql.GlobalDefaultCommandTimeout = 300;
                }
            }
            WriteLog("Engine Stopped");
            session.Dispose();
        }

        /// <summary>
        /// Returns null when the SeasonId parameter is missing or not an integer, or when no season
        /// has that key. A value of "12" loads the season whose key is 12.
        /// </summary>
        public static Seasons GetSeasonReportParameterValue(ReportSubscriptions subscription)
        {
            string val = GetReportParameterValue(subscription, "SeasonId");
            int seasonId;
            if (val == null || !int.TryParse(val, out seasonId))
            {
                return null;
            }
            Seasons season = subscription.Session.GetObjectByKey<Seasons>(seasonId);
            if (season == null)
            {
                return null;
            }
            return season;
        }

        /// <summary>
        /// Names are compared after upper-casing, so "seasonid" matches SeasonId. The first match
        /// wins, and null means the parameter is absent.
        /// </summary>
        public static string GetReportParameterValue(ReportSubscriptions subscription, string parameterName)
        {
            foreach (ReportSubscriptionsParameters param in subscription.ReportSubscriptionsParametersCollection)
            {
                if (param.ReportParameterId.Name.ToUpper().Equals(parameterName.ToUpper()))
                    return param.ParameterValue;
            }
            return null;
        }

        /// <summary>
        /// Set on the first WriteLog call and then reused for the rest of the process.
        /// </summary>
        public static string logFile;
        /// <summary>
        /// Each message goes on a new line after a day/month/year timestamp. The file name is fixed
        /// at the first call, so a run that crosses midnight keeps writing to the first day's file.
        /// </summary>
        public static void WriteLog(string message)
        {
            if (logFile == null)
                CreateLogFile();
            File.AppendAllText(logFile, String.Format("{0}{1}: {2}", 
                Environment.NewLine, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), 
                message));
        }

        /// <summary>
        /// The path holds a year_month folder and a year_month_day file name. Creating the parent
        /// of the file path builds every missing folder and does nothing when they exist.
        /// </summary>
        private static void CreateLogFile()
        {
            logFile = string.Format(@"C:\EVLEDEX\Logs\{0:yyyy_MM}\IPOS.ReportEngine\ReportEngine.{0:yyyy_MM_dd}.txt", DateTime.Now);
            new DirectoryInfo(logFile).Parent.Create();
        }

        private void ExecuteSubscription(ReportSubscriptions subscription)
        {
            this.subscription = subscription;
            report = subscription.ReportId;

            WriteLog($"Start executing StoreProcedure for reportId {report.ReportId}");
            // The procedure gets the subscription id and must return two result sets: the first
            // lists columns, the second holds the rows.
            SelectedData sd = session.ExecuteQueryWithMetadata(
                $"EXEC {report.StoreProcedure} " +
                $"@ReportSubscriptionId={this.subscription.ReportSubscriptionId}");
            WriteLog("End execution StoreProcedure ");
           
            dataView = CreateDataView(sd);
            
            SelectStatementResultRow[] data = sd.ResultSet[0].Rows;
            SelectStatementResultRow[] view = sd.ResultSet[1].Rows;

            // There is one document per filter. A null filter means a single document for all
            // rows.
            List<string> groupFilters = GetGroupFilters();

            foreach (string groupFilter in groupFilters)
            {
                ExecuteSubscriptionForGroup(groupFilter);
            }
        }

        /// <summary>
        /// A new document is built for each group. Properties are set in this order because
        /// GetFileName reads the document's Period and EntityName, and LoadData runs last with
        /// everything in place.
        /// </summary>
        private void ExecuteSubscriptionForGroup(string groupFilter)
        {
            dataView.FilterString = groupFilter;
            document = new SpreadsheetDocument
            {
                Report = report,
                Subscription = subscription,
                Period = new ReportPeriod(subscription.ReportSubscriptionId),
                DataSource = dataView
            };            
            string layoutFile = GetLayoutFile(subscription.ReportId);
            document.LoadLayout(layoutFile);
            GetEntityInfo(groupFilter, out string entityName, out string entityEmail, out List<Stores> stores);
            document.StoresList = stores;
            document.FileDepth = subscription.FileDepth;
            // When the entity has no email of its own, the subscription's recipient is used.
            if (string.IsNullOrEmpty(entityEmail))
                entityEmail = subscription.RecipientEmail;
            document.EntityName = entityName;
            document.FileName = GetFileName();
            docStream = document.LoadData();
            try
            {
                // Disk is written before mail, so a failed write stops the email for this group.
                if (!string.IsNullOrEmpty(subscription.Url))
                {
                    WriteReportToDisk();
                }

                if (!string.IsNullOrEmpty(entityEmail))
                {
                    SendReportToEmail(entityEmail);
                }
                    
            }
            finally
            {
                docStream.Dispose();
                // An empty TemplateFilePath means GetLayoutFile wrote a temporary copy, so only
                // that copy is deleted.
                if (string.IsNullOrEmpty(subscription.ReportId.TemplateFilePath))
                    File.Delete(layoutFile);
            }
        }

        /// <summary>
        /// The format receives {0} from date, {1} to date, {2} entity name, {3} season code, {4}
        /// period type and {5} the current time. For example, "Sales_{2}.xlsx" with entity S01
        /// gives "Sales_S01.xlsx". An empty format or any exception, such as a bad placeholder,
        /// falls back to report name, a space, the entity name, a yyyyMMdd_HHmmss stamp and the
        /// document's extension.
        /// </summary>
        private string GetFileName()
        {
            try
            {
                if (string.IsNullOrEmpty(subscription.ReportId.FileNameFormat))
                {
                    throw new System.Exception();
                }

                string seasonCode = "";

                Seasons season = GetSeasonReportParameterValue(subscription);
                if (season != null)
                    seasonCode = season.Code;

                // PreviousPeriod equal to 1 gives Giorno_su_giorno. Any other value gives
                // Data_su_data.
                string periodType = (subscription.PreviousPeriod == 1) ? "Giorno_su_giorno" : "Data_su_data";

                return string.Format(subscription.ReportId.FileNameFormat,
                    document.Period.FromDate,
                    document.Period.ToDate,
                    document.EntityName,
                    seasonCode,
                    periodType,
                    DateTime.Now);
            }
            catch
            {
                return string.Format("{0} {1}{2}.{3}", report.Name, document.EntityName, DateTime.Now.ToString("yyyyMMdd_HHmmss"), document.FileExtension);
            }
        }

        /// <summary>
        /// With a null filter, the entity is "Tot", there is no email, and the stores are those of
        /// the subscription's store cluster. A filter such as "StoreId = 12" loads that store. Its
        /// email is used only when MailDestination is Store, and it becomes the single listed
        /// store. Company filters set code and email the same way but add no stores. If nothing is
        /// found, the entity stays "Tot".
        /// </summary>
        private void GetEntityInfo(string groupFilter, out string entityCode, out string entityEmail, out List<Stores> storesList)
        {
            entityCode = "Tot";
            entityEmail = null;
            storesList = new List<Stores>();
            if (groupFilter != null)
            {
                if (groupFilter.StartsWith("CompanyId"))
                {
                    Companies company = session.FindObject<Companies>(CriteriaOperator.Parse(groupFilter));
                    if (company != null)
                    {
                        entityCode = company.Code;
                        if (subscription.MailDestination != null && subscription.MailDestination == fileDepthCompany)
                            entityEmail = company.Email;
                    }
                }
                else if (groupFilter.StartsWith("StoreId"))
                {
                    Stores store = session.FindObject<Stores>(CriteriaOperator.Parse(groupFilter));
                    if (store != null)
                    {
                        entityCode = store.Code;
                        if (subscription.MailDestination != null && subscription.MailDestination == fileDepthStore)
                            entityEmail = store.Email;
                        storesList.Add(store);
                    }
                }
            }
            else
            {
                foreach(StoreClusterDetails storeClusterDetail in subscription.StoreClusterId.StoreClusterDetailsCollection)
                {
                    storesList.Add(storeClusterDetail.StoreId);
                }
            }
        }

        /// <summary>
        /// The subject is the report name and today's yyyyMMdd. Without an attachment, the mail
        /// only announces the report, so a folder URL must be set. Otherwise this throws.
        /// </summary>
        private void SendReportToEmail(string address)
        {
            string recipient = address;
            string subject = string.Format("{0} {1}", subscription.ReportId.Name, DateTime.Now.ToString("yyyyMMdd"));
            string body;
            List<Attachment> attachments = new List<Attachment>();
            if (subscription.AttachReportToEmail == true)
            {
                body = subscription.ReportId.Name;
                // The shared stream is rewound so the attachment starts at its first byte.
                docStream.Seek(0, SeekOrigin.Begin);
                Attachment attachment = new Attachment(docStream, document.FileName, "Application/xls");
                attachments.Add(attachment);
            }
            else if (!string.IsNullOrEmpty(subscription.Url))
            {
                body = "A report has been successfully generated";
            }
            else
                throw new System.Exception("When AttachReportToEmail = false the URL must be set!");
            WriteLog(string.Format("Start sending the report to email {0}", address));
            mailSender.SendEmail(recipient, subject, body, attachments);

        }

        /// <summary>
        /// Url is used as a folder that must already exist. ToArray writes the whole buffer
        /// regardless of the stream position. Listeners of ReportFileGenerated get the full path.
        /// </summary>
        private void WriteReportToDisk()
        {
            if (!Directory.Exists(subscription.Url))
                throw new System.Exception("The subscription URL is not valid.");
            string file = Path.Combine(subscription.Url, document.FileName);
            if (File.Exists(file))
            {
                // If file found, delete it    
                File.Delete(file);
            }
            using (FileStream fs = new FileStream(file, FileMode.Create))
            {
                fs.Write(docStream.ToArray(), 0, (int)docStream.Length);
            }
            if (ReportFileGenerated != null)
                ReportFileGenerated(this, file);
        }

        /// <summary>
        /// Each row of the first result set describes one column: value 0 is its name and value 2
        /// is a DBColumnType name such as Int32, mapped to the matching .NET type. The rows of the
        /// second result set are then loaded into those properties.
        /// </summary>
        private XPDataView CreateDataView(SelectedData data)
        {
            XPDataView view = new XPDataView();
            foreach (SelectStatementResultRow row in data.ResultSet[0].Rows)
            {
                view.AddProperty((string)row.Values[0], DevExpress.Xpo.DB.DBColumn.GetType((DBColumnType)Enum.Parse(typeof(DBColumnType), (string)row.Values[2])));
            }

            view.LoadData(new SelectedData(data.ResultSet[1]));
            return view;
        }

        /// <summary>
        /// Rows are grouped by runs of equal ids, so they must arrive sorted by that column. For
        /// StoreId values 3,3,5,5 this gives "StoreId = 3" and "StoreId = 5", while 3,5,3 would
        /// give three filters. An empty view gives no groups and so no document. A missing column
        /// gives one null filter. The column must hold int values or the cast throws.
        /// </summary>
        private List<string> GetGroupFilters()
        {
            List<string> result = new List<string>();
            if (string.IsNullOrEmpty(subscription.FileDepth))
                result.Add(null);
            else
            {
                string prop = "";
                if (subscription.FileDepth == fileDepthStore)
                    prop = "StoreId";
                else if (subscription.FileDepth == fileDepthCompany)
                    prop = "CompanyId";
                if (dataView.Properties[prop] == null)
                {
                    result.Add(null);
                    return result;
                }
                if (dataView.Count == 0)
                    return result;
                int currentValue = (int)dataView[0][prop];
                foreach (DataViewRecord record in dataView)
                {
                    if ((int)record[prop] != currentValue)
                    {
                        result.Add(string.Format("{0} = {1}", prop, currentValue));
                        currentValue = (int)record[prop];
                    }
                }
                result.Add(string.Format("{0} = {1}", prop, currentValue));
            }
            return result;
        }

        /// <summary>
        /// A stored path is used as is. Otherwise the template bytes are written to a temp .xlsx
        /// stamped to the second, which the caller deletes. With neither, this throws.
        /// </summary>
        private string GetLayoutFile(Reports report)
        {

            if (!string.IsNullOrEmpty(report.TemplateFilePath))
                return report.TemplateFilePath;
            else if (report.TemplateFileContent != null)
            {
                string tempFileName = string.Format("{0}TemplateLayout_{1:yyyyMMdd_HHmmss}.xlsx", System.IO.Path.GetTempPath(), DateTime.Now);
                File.WriteAllBytes(tempFileName, report.TemplateFileContent);
                return tempFileName;
            }
            else
                throw new System.Exception("The layout of the report could not be found.");
        }
    }
}
