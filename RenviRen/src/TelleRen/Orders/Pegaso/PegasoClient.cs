/*
 * Sends one order line to an HTTP gateway as a job and returns its reply. The constructor loads
 * the connection settings into fields once. SendJob builds a Job from the order and detail, turns
 * it into a quoted JSON string body, and posts it with Basic authorization plus every stored
 * setting except the gateway address as request headers. It then deserializes the response into a
 * JobResult. Any failure along the way is logged and rethrown as a general send error, with the
 * original as inner exception.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using TelleRen.ExceptionHandling;
using Newtonsoft.Json;

namespace TelleRen.Orders.Pegaso
{
    public class PegasoClient
    {
        /// <summary>
        /// These values are cached for the life of the instance, so a changed setting takes effect
        /// only in a new PegasoClient.
        /// </summary>
        String user;

        String accessKeyId;

        String secretAccessKey;

        String sendJobURL;

        String readJobResultURL;

        String clientSupplierId;

        String serialNumber;

        String companyCode;

        String supplierId;

        String topicId;

        /// <summary>
        /// The only setting not forwarded as a header; it is the POST target.
        /// </summary>
        String webServiceURL;

        public PegasoClient()
        {
            GetSettings();
        }

        //Retrieve pegaso client setting from database:
        private void GetSettings()
        {
            user = SettingsHelper.GetSettingFromDataBase("PegasoClient", "User", "Specifies the user for Pegaso client.",
                "bbctechnologies");

            accessKeyId = SettingsHelper.GetSettingFromDataBase("PegasoClient", "AccessKeyId",
                "Specifies the access key id for Pegaso client.", "<ACCESS_KEY_ID>");

            secretAccessKey = SettingsHelper.GetSettingFromDataBase("PegasoClient", "SecretAccessKey",
                "Specifies the secret access key for Pegaso client.", "<SECRET_ACCESS_KEY>");

            sendJobURL = SettingsHelper.GetSettingFromDataBase("PegasoClient", "JobQueueURL",
                "Specifies the job queue URL for Pegaso client.",
                "https://sqs.eu-central-1.amazonaws.com/<ACCOUNT_ID>/pegaso-routing-evledex.fifo");

            readJobResultURL = SettingsHelper.GetSettingFromDataBase("PegasoClient", "JobResultQueueURL",
                "Specifies the job result queue URL for Pegaso client.",
                "https://sqs.eu-central-1.amazonaws.com/<ACCOUNT_ID>/pegaso-routing-response-to-evledex.fifo");

            clientSupplierId = SettingsHelper.GetSettingFromDataBase("PegasoClient", "ClientSupplierId",
                "Specifies the client supplier id for Pegaso client.", "<CLIENT_SUPPLIER_ID>");

            serialNumber = SettingsHelper.GetSettingFromDataBase("PegasoClient", "SerialNumber",
                "Specifies the serial number for Pegaso client.", "<SERIAL_NUMBER>");

            companyCode = SettingsHelper.GetSettingFromDataBase("PegasoClient", "CompanyCode",
                "Specifies the company code for Pegaso client.", "S");

            supplierId = SettingsHelper.GetSettingFromDataBase("PegasoClient", "SupplierId",
                "Specifies the supplier id for Pegaso client.", "SEFE");

            topicId = SettingsHelper.GetSettingFromDataBase("PegasoClient", "TopicId",
                "Specifies the topic id for Pegaso client.", "pegaso-routing-evledex.fifo");

            webServiceURL = SettingsHelper.GetSettingFromDataBase("PegasoClient", "WebServiceURL",
                "Specifies the URL of the Gateway Service of queue processing for Pegaso client.",
                "https://203.0.113.10:49999/api/PegasoLensOrders");
        }

        /// <summary>
        /// sends order using the to be defined service
        /// </summary>
        /// <param name="order"></param>
        /// <param name="orderDetail"></param>
        /// <returns></returns>
        public async Task<JobResult> SendJob(RenviRen.Orders order, RenviRen.OrderDetails orderDetail)
        {
            try
            {
                LogHandling.LogMessageToDisk("Supplier:SEL. Send order to Pegaso (Sel)");

                Job job = Job.GetJob(order, orderDetail);

                string json = JsonConvert.SerializeObject(job, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml }).ToString().Replace("\"", "'");

                LogHandling.LogMessageToDisk(string.Format("Sending Sel order to: {0};\njson body: {1}", webServiceURL, json));

                //Only access to .net serviceURL
                ServicePointManager.ServerCertificateValidationCallback = (a, b, c, e) => e == System.Net.Security.SslPolicyErrors.None;
                // ServicePointManager settings, including the certificate callback above, are
                // static, so they are shared across the process rather than set on this request.
                ServicePointManager.Expect100Continue = true;

                string jobResult;

                // A new HttpClient per call keeps the default headers below from piling up, since
                // DefaultRequestHeaders.Add would otherwise repeat them on each send.
                using (var httpClient = new HttpClient())
                {
                     //Set basic authorization credentials (data base URL module setting)
                    var username = SettingsHelper.GetSettingFromDataBase("PegasoClient", "WebServiceUsername",
                        "Specifies the Basic authorization user of the Gateway Service for Pegaso client.", "IposCloudSvc");

                    // Unlike the fields, the Basic credentials are read again on every send.
                    var password = SettingsHelper.GetSettingFromDataBase("PegasoClient", "WebServicePassword",
                        "Specifies the Basic authorization password of the Gateway Service for Pegaso client.", "<PASSWORD>");

                    // user:password is ASCII-encoded, then Base64-encoded for the Basic header
                    // value.
                    byte[] byteArray = Encoding.ASCII.GetBytes(username + ":" + password);

                    httpClient.DefaultRequestHeaders.Authorization =
                                new AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));

                    // The body is the single-quoted JSON wrapped in double quotes, so it forms one
                    // JSON string literal such as "{'a':'b'}".
                    StringContent httpContent = new StringContent("\"" + json + "\"", Encoding.UTF8, "application/json");

                    // The StringContent constructor sets "application/json; charset=utf-8";
                    // parsing the type again replaces it with plain "application/json", without
                    // the charset parameter.
                    httpContent.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("text/plain"));
                    
                    // Accept-Encoding identity asks for an uncompressed reply, which
                    // ReadAsStringAsync then reads as it is.
                    httpClient.DefaultRequestHeaders.Add("Accept-Encoding", "identity");

                    SendCredentialsAsHeader(httpClient);

                    // The order id is sent twice: as this content header and as the
                    // externalSystemJobId query parameter.
                    httpContent.Headers.Add("externalSystemJobId", order.OrderId.ToString());

                    LogHandling.LogMessageToDisk(string.Format("Sending request: externalSystemJobId: {0},\n json body: {1}", order.OrderId, json));

                    HttpResponseMessage response = await httpClient.PostAsync(webServiceURL + string.Format("?externalSystemJobId={0}", order.OrderId), httpContent);

                    // Any non-success status throws HttpRequestException here, which the catch
                    // below logs and wraps.
                    response.EnsureSuccessStatusCode();

                    jobResult = await response.Content.ReadAsStringAsync();
                }

                return JsonConvert.DeserializeObject<JobResult>(jobResult);
            }
            catch (Exception ex)
            {
                LogHandling.LogMessageToDisk(ex.Message);
                // Callers see only the resource message; the original exception is kept as
                // InnerException.
                throw new Exception(Properties.Resources.GeneralCouldNotSendOrderToSupplier, ex);
            }
        }

        /// <summary>
        /// Adds ten stored settings as default request headers, the secret key among them. It is
        /// meant for a fresh HttpClient, since calling it again on the same client would add the
        /// values a second time.
        /// </summary>
        private void SendCredentialsAsHeader(HttpClient httpClient)
        {
            httpClient.DefaultRequestHeaders.Add("user", user);

            httpClient.DefaultRequestHeaders.Add("accessKeyId", accessKeyId);

            httpClient.DefaultRequestHeaders.Add("secretAccessKey", secretAccessKey);

            httpClient.DefaultRequestHeaders.Add("sendJobURL", sendJobURL);

            httpClient.DefaultRequestHeaders.Add("readJobResultURL", readJobResultURL);

            httpClient.DefaultRequestHeaders.Add("clientSupplierId", clientSupplierId);

            httpClient.DefaultRequestHeaders.Add("serialNumber", serialNumber);

            httpClient.DefaultRequestHeaders.Add("supplierId", supplierId);

            httpClient.DefaultRequestHeaders.Add("topicId", topicId);

            httpClient.DefaultRequestHeaders.Add("companyCode", companyCode);
        }
    }
}
