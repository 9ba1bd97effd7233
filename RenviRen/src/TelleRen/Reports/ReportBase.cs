using TelleRen.Properties;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net.Mail;
using System.Text;

namespace TelleRen.Reports {
    public class Layout {
        public MemoryStream LayoutStream;
        public string ExtraProperties;
        public int? LayoutId;

        public Layout(MemoryStream layoutStream, string extraProperties, int? layoutId) {
            LayoutStream = layoutStream;
            ExtraProperties = extraProperties;
            LayoutId = layoutId;
        }
    }

    /// <summary>
    /// Classe astratta che rappresenta le funzioni comuni a tutti i report
    /// </summary>
    public abstract class ReportBase {

        /// <summary>
        /// Datasource passata al report
        /// </summary>
        public object Datasource;
        protected string reportConnectionString = null;
        protected string countryCode;
        /// <summary>
        /// Codice univoco che identifica il report, richiesto da IPOS per i report come VATSALESREPORT
        /// </summary>
        protected abstract string ReportType { get; }


        /// <summary>
        /// Codice univoco del layout di report
        /// </summary>
        protected string LayoutCode { get; set; }

        /// <summary>
        /// Nome dell'entry delle risorse che contiene il layout del report
        /// </summary>
        protected virtual string ReportResourceName { get { return ReportType + "_" + (string.IsNullOrEmpty(countryCode) ? Defaults.CountryCode : countryCode); } }


        /// <summary>
        /// Esporta il report in PDF e lo converte in MemoryStream.
        /// Questo metodo viene usato del metodo SendMail. Non viene utilizzato per stampare
        /// </summary>
        /// <returns></returns>
        public abstract MemoryStream ExportToPdf();

        /// <summary>
        /// Imposta la stringa di connessione al database.
        /// </summary>
        protected string ReportConnectionString { set { reportConnectionString = value; } }
        public string reportType { get { return ReportType; } }
        public Layout Layout = null;

        /// <summary>
        /// Legge il layout del report, prima da database poi dalle resources
        /// Lancia un'eccezione se nessun layout è trovato
        /// </summary>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public Layout GetLayout(int storeId) {
            this.Layout = GetLayoutFromDb(storeId); //Scansiono il database
            if (this.Layout == null) this.Layout = GetLayoutFromResources();
            if (this.Layout == null && ReportType == "EMAIL_VER") this.Layout = GetEmailVerificationLayout();
            if (this.Layout == null) throw new Exception(string.Format(Resources.NoLayoutFoundForReportType, ReportType));

            return this.Layout;
        }

        private Layout GetEmailVerificationLayout() {
            if (reportConnectionString == null) throw new Exception("Connection string not set for this report!");
            var sqlConnection = new SqlConnection(reportConnectionString);
            var cmd = new SqlCommand("SELECT * FROM Layouts WHERE Code = @Code", sqlConnection);
            cmd.Parameters.AddWithValue("@Code", ReportType);
            SqlDataReader dr = null;
            try {
                sqlConnection.Open();
                dr = cmd.ExecuteReader();

                if (dr.Read()) {
                    var layout = dr["Layout"];
                    var extraProperties = dr["ExtraProperties"];
                    if (layout != DBNull.Value) {
                        var layoutId = (int)dr["LayoutId"];
                        var extraPropertiesString = (extraProperties != DBNull.Value) ? (string)extraProperties : string.Empty;
                        var stream = new MemoryStream((byte[])layout);
                        return new Layout(stream, extraPropertiesString, layoutId);
                    }

                }
                return null;
            } finally {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                sqlConnection.Close();
            }
        }

        private Layout GetLayoutFromDb(int storeId) {
            if (ReportType != "SHI_VATSR") { //Utilizzo il layout da file per il report SHI_VATSR
                if (reportConnectionString == null) throw new Exception("Connection string not set for this report!");
                var sqlConnection = new SqlConnection(reportConnectionString);
                var cmd = new SqlCommand("LoadLayout", sqlConnection);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@StoreId", storeId);
                cmd.Parameters.AddWithValue("@Type", ReportType);
                cmd.Parameters.AddWithValue("@Code", LayoutCode);
                cmd.Parameters.AddWithValue("@CountryCode", countryCode);

                SqlDataReader dr = null;
                try {
                    sqlConnection.Open();
                    dr = cmd.ExecuteReader();

                    this.Layout = null;
                    if (dr.Read()) {
                        var layout = dr["Layout"];
                        var extraProperties = dr["ExtraProperties"];
                        if (layout != DBNull.Value) {
                            if (extraProperties != DBNull.Value)
                                this.Layout = new Layout(new MemoryStream((byte[])dr["Layout"]), (string)dr["ExtraProperties"], (int)dr["LayoutId"]);
                            else
                                this.Layout = new Layout(new MemoryStream((byte[])dr["Layout"]), "", (int)dr["LayoutId"]);
                        }
                    }
                    return this.Layout;
                } finally {
                    if (dr != null && !dr.IsClosed)
                        dr.Close();
                    sqlConnection.Close();
                }
            } else return null;
        }

        /// <summary>
        /// Legge il layout del report dalle resources
        /// </summary>
        /// <returns></returns>
        public Layout GetLayoutFromResources() {
            Layout layout = null;
            var obj = Resources.ResourceManager.GetObject(ReportResourceName);
            if (obj == null) {
                obj = Resources.ResourceManager.GetObject(reportType + "_USA");
            }
            if (obj == null) {
                string countryCodeOverride = "";
                if (ReportType == "INV") {
                    //Optical clients use a different report
                    var conn = new SqlConnection(Defaults.ConnectionString);
                    var isOpticalClient = Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase(conn, "IsOpticalClient", "OpticalClient", "Specifies if IPOS uses the configurations specific for an optical client.", "False", isGlobal: true));
                    if (isOpticalClient)
                        countryCodeOverride = "INV_Optical_ITA";
                    else
                        countryCodeOverride = "INV_Retail_ITA";
                } else
                    countryCodeOverride = ReportType + "_ITA";
                obj = Resources.ResourceManager.GetObject(countryCodeOverride) ?? obj;
            }

            //Adesso le risorse sono in Byte[]
            if (obj != null) {
                //If the resource contains a xml text we return it as a stream, otherwise it's a stream
                if (obj is byte[])
                    layout = new Layout(new MemoryStream((byte[])obj),"",null);
                else //If it's a string we assume it's a xml
                    layout = new Layout(new MemoryStream(Encoding.UTF8.GetBytes((string)obj)), "",null);
            }
            return layout;
        }

        /// <summary>
        /// Invia il report come PDF via email. 
        /// Le impostazioni del mittente sono lette dal
        /// file di configurazione IPOS.config**
        /// </summary>
        /// <param name="emailAddress">Indirizzo email cui inviare il report</param>
        /// <param name="reportType">Tipo del report</param>
        public void SendMail(string emailAddress, string reportType, string attachmentName) {
            try  {
                MemoryStream stream = ExportToPdf();
                stream.Seek(0, SeekOrigin.Begin);

                Attachment data = new Attachment(stream, attachmentName);
                var attachments = new Attachment[] { data };

                Email email = new Email(emailAddress, reportType, attachments);
                email.SendMailAsync();
            } catch (Exception ex) {
                LogHandling.LogMessageToDisk("Error sending email: " + ex.Message);
            }
        }

       
        /// <summary>
        /// Invia il report come PDF via email. 
        /// Le impostazioni del mittente sono lette dal
        /// file di configurazione IPOS.config**
        /// </summary>
        /// <param name="emailAddress">Indirizzo email cui inviare il report</param>
        /// <param name="subject">Oggetto della email</param>
        /// <param name="body">Corpo della email</param>
        public void SendMail(string emailAddress, string subject, string body, string attachmentName) {
            try  {
                MemoryStream stream = ExportToPdf();
                //Resetto la posizione dello stream
                stream.Seek(0, SeekOrigin.Begin);

                Attachment data = new Attachment(stream, attachmentName);
                var attachments = new Attachment[] { data };

                Email email = new Email(emailAddress, subject, body, attachments);
                email.SendMailAsync();
            } catch (Exception ex) {
                LogHandling.LogMessageToDisk("Error sending email: " + ex.Message);
            }
        }
    }
}
