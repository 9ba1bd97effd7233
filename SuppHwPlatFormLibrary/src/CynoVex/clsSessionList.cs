/*
 * Stores a lensorder as XML in a server-side session through a JSON web API and reads it back,
 * after logging in over a SOAP service. CreateLensOrder logs in, creates a session, serializes the
 * order and posts it as a session file, then returns the new session id. ReadLensOrder logs in,
 * finds the first file id of the given session, fetches that file and deserializes its content.
 * The token in sso2_ident and the id in session_id are instance state shared by every step, so
 * login and session selection must come before any call that builds sessionURL or a Bearer header.
 * The cls classes are JSON shapes whose hyphenated server keys are renamed by plain string
 * replacement around Newtonsoft serialization.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace CynoVex
{
    /// <summary>
    /// Holds one page of session headers together with the total count, the limit and offset, and
    /// the two paging link strings.
    /// </summary>
    public class clsSessionList
    {
        public clsSessionHeader[] sessions;
        public UInt32 sessionCount;
        public UInt32 limit;
        public UInt32 offset;
        public String nextSessions;
        public String previousSessions;
    }
    public class clsSessionHeader
    {
        public String sessionId;
        public String commission;
        public String orderNumber;
        public DateTime createTime;
        public String createApp;
        public DateTime changeTime;
        public String changeApp;
        public String[] applications;
    }

    public class clsSessionProperties
    {
        public String commission;
        public String orderNumber;
        public DateTime createTime;
        public String createApp;
        public DateTime changeTime;
        public String changeApp;
        public String[] applications;
    }

    /// <summary>
    /// Request body for CreateSession; a C# identifier cannot contain a hyphen, so orderNumber is
    /// renamed to order-number in the JSON text after serialization.
    /// </summary>
    public class clsSetSessionProperties
    {
        public String app;
        public String commission;
        public String orderNumber;
    }

    /// <summary>
    /// Target of the GetFileId deserialization; files becomes an array only after GetFileId
    /// rewrites the server's files object into a list of name and properties pairs.
    /// </summary>
    public class clsFileList
    {
        public String commission;
        public String orderNumber;
        public DateTime createTime;
        public String createApp;
        public DateTime changeTime;
        public String changeApp;
        public String[] applications;
        public clsFileListNames[] files;
    }

    public class clsFileListNames
    {
        public String fileName;
        public clsFileListDetails [] fileProperties;
    }
    public class clsFileListDetails
    {
        public String fileId;
        public UInt32 type;
        public String createApp;
        public DateTime createDate;
        public string link;
    }

    /// <summary>
    /// Shape of one file returned by GetXmlFromSession; content carries the stored XML text.
    /// </summary>
    public class clsFileContent
    {
        public String name;
        public UInt32 format;
        public String createApp;
        public DateTime createDate;
        public String contentEncoding;
        public String content;
    }

    /// <summary>
    /// Body posted by AddLensOrder; contentEncoding is renamed to content-encoding in the JSON text
    /// after serialization.
    /// </summary>
    public class clsCreateFile
    {
        public String name;
        public UInt32 format;
        public String app;
        public String contentEncoding;
        public String content;
    }

    public class clsLockSession
    {
        public UInt32 sessionHandle;
    }

    /// <summary>
    /// Each public call overwrites the shared sso2_ident and session_id fields, so two calls
    /// interleaved on one instance would mix tokens and sessions.
    /// </summary>
    public class Obnovik
    {
        //These have to be provided externally
        //Token which is received after authentcation
        private string sso2_ident = null;
        //From  CreateSession 
        private string session_id = null;
        private string customer_number = null;
        private string username = null;
        private string password = null;
        /// <summary>
        /// The constructor always overwrites this initial value.
        /// </summary>
        private string app_name = "IPos";

        private string security_key = "YOUR_SECURITY_KEY";
        private string manufacturer_code = "hoy";
        private string sys_country_id = "it";
        /// <summary>
        /// Read from application settings when the instance is created; session URLs are this
        /// value, a slash and session_id.
        /// </summary>
        private string sessionsBaseURL = SuppHwPlatFormLibrary.Properties.Settings.Default.SessionsBaseURL;

        public Obnovik(string customer_number, string username, string password, string app_name)
        {
            this.customer_number = customer_number;
            this.username = username;
            this.password = password;
            this.app_name = app_name;
        }

        /// <summary>
        /// Built on each read, so it follows whichever session_id was set last; while session_id is
        /// null, concatenation yields the base URL followed by a bare slash.
        /// </summary>
        private string sessionURL
        {
            get
            {
                return sessionsBaseURL + "/" + session_id;
            }
        }
        //Create Lens/New Consumer Order
        public string CreateLensOrder(lensorder lensOrder, string commission, string workOrderNumber)
        {
            // Order matters: the token is needed for the session POST, and session_id must be set
            // before AddLensOrder builds sessionURL from it.
            sso2_ident = AuthenticateUser();
            session_id = CreateSession(commission, workOrderNumber);
            string xmlLensOrder = ConvertLensOrderToXml(lensOrder);
            AddLensOrder(xmlLensOrder);
            return session_id;
            
        }

        //Read the lens order stored in the given session
        public lensorder ReadLensOrder(string session_id)
        {
            lensorder obnovikOrder = null;
            sso2_ident = AuthenticateUser();
            // Copies the parameter into the field of the same name so that sessionURL points at
            // this session for GetFileId and GetXmlFromSession.
            this.session_id = session_id;
            //Read contents of the fileId corresponding to the session
            String xmlLensOrder = GetXmlFromSession();
            //Convert to an internal class for consumption by app
            obnovikOrder = ConvertXmlToLensOrder(xmlLensOrder);
            return obnovikOrder;
        }

        /// <summary>
        /// StringWriter reports UTF-16, so XmlWriter would write encoding="utf-16" in the
        /// declaration; a BOM-less UTF8Encoding makes it say utf-8, matching the UTF-8 content
        /// encoding sent in AddLensOrder.
        /// </summary>
        public class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get
                {
                    return new UTF8Encoding(false);
                }
            }
        }


        private void AddLensOrder(string xmlLensOrder)
        {
            clsCreateFile createFile = new clsCreateFile();
            String json = null;
            string format = "1002";
            string app = "HoyaiLog";
            createFile.name = "consultation-data";
            createFile.format = Convert.ToUInt32(format);
            createFile.app = app;
            createFile.contentEncoding = "UTF-8";
            createFile.content = xmlLensOrder;
            json = Newtonsoft.Json.JsonConvert
                .SerializeObject(createFile);
            // Newtonsoft writes field names exactly as declared, so the hyphenated key is produced
            // by text replacement.
            json = json.Replace("contentEncoding", "content-encoding");
            // The response body is not inspected; a failed request shows up only as the exception
            // from WebRequestObnovikWebiLink.
            string response = WebRequestObnovikWebiLink(sessionURL + "/files", "POST", 
            "Bearer " + sso2_ident, 0, json.ToString());
        }

        //Authenticate consumer number, username and password
        //Return a token to be used for all subsequent calls
        private string AuthenticateUser()
        {

            // The SOAP client is closed on success and aborted on any failure before the exception
            // is rethrown unchanged.
            CynoVex.wsObnovikCasAuthServiceV2.auth_service_v2PortTypeClient sh = new
            wsObnovikCasAuthServiceV2.auth_service_v2PortTypeClient();
            CynoVex.wsObnovikCasAuthServiceV2.LoginUserData res;
            try
            {
            res = sh.authenticateUser(
            security_key,
            sys_country_id,
            customer_number,
            username,
            password,
            manufacturer_code);
            sh.Close();
            }
            catch
            {
                sh.Abort();
                throw;
            }
            // Only the sso2_ident token from the login result is kept.
            return (res.sso2_ident);
        }
     

        //Create a session and return session_id
        private string CreateSession(string commission, string workOrderNumber)
        {
            clsSetSessionProperties setSessionProperties = new clsSetSessionProperties();
            setSessionProperties.app = app_name;
            setSessionProperties.commission = commission;
            setSessionProperties.orderNumber = workOrderNumber;
            string postData = Newtonsoft.Json.JsonConvert
                .SerializeObject(setSessionProperties);
            postData = postData.Replace("orderNumber", "order-number");
            string response = WebRequestObnovikWebiLink(sessionsBaseURL, "POST", 
            "Bearer " + sso2_ident, 0, postData.ToString());
            // Expects a JSON object with a session-id key; a missing key gives null, which later
            // leaves sessionURL ending in a bare slash.
            Newtonsoft.Json.Linq.JObject jResult = Newtonsoft.Json.Linq.JObject.Parse(response);
            return ((string)jResult["session-id"]);
        }

        private string ConvertLensOrderToXml(lensorder lensOrder)
        {
            string xmlString = null;
            XmlSerializer xs = new XmlSerializer(typeof(lensorder));
            using (Utf8StringWriter str = new Utf8StringWriter())
            using (XmlWriter xw = XmlWriter.Create(str))
            {
            XmlSerializerNamespaces ns = 
                    new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding
                // its default xsi and xsd namespace declarations to the root element.
                ns.Add("", "");
            xs.Serialize(xw, lensOrder, ns);
            xmlString = str.ToString();

            return (xmlString);
            }
        }

        //Common routine to invoke all Obnovik Web I link APIs
        //by url, method, authentication and matchid check
        public string WebRequestObnovikWebiLink(string URL, string method, string authentication, uint matchId, string postData)
        {
            string responseFromServer = "";
            try
            {
                // Create a request using a URL that can receive a post. 
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URL);
                request.Timeout = 60000;
                //Set the Method property of the request to GET, POST or PUT
                request.ContentType = "application/json;charset=UTF-8";
                request.Method = method;
                if (!String.IsNullOrEmpty(authentication))
                {
                    request.Headers["Authorization"] = authentication;
                }
                if (matchId != 0)
                {
                    request.Headers["If-Match"] = Convert.ToString(matchId);
                }
                if (request.Method == "POST" | request.Method == "PUT")
                {
                    // ContentLength counts bytes, not characters: "é" is one character but two
                    // UTF-8 bytes.
                    Byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(postData);

                    // Set the ContentLength property of the WebRequest.
                    request.ContentLength = byteArray.Length;

                    // Get the request stream.
                    using (System.IO.Stream dataStream = request.GetRequestStream())
                    {
                    // Write the data to the request stream.
                    dataStream.Write(byteArray, 0, byteArray.Length);

                    // Close the Stream object.
                    dataStream.Close();
                    }
                }
                using (System.Net.HttpWebResponse response =
     (System.Net.HttpWebResponse)request.GetResponse())
                {
                if ((response.StatusCode == System.Net.HttpStatusCode.OK)|
                (response.StatusCode == System.Net.HttpStatusCode.Created))
                {
                    using (System.IO.StreamReader reader = new
                    System.IO.StreamReader(response.GetResponseStream()))
                    {
                    responseFromServer = reader.ReadToEnd();
                    reader.Close();
                    }
                }
                response.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("An error occurred: " + ex.Message, ex);
            }
            return responseFromServer;
        }

        //Get XML content from the session file
        private string GetXmlFromSession()
        {
            // Needs the token and session_id to be set already; makes two GETs, first the session
            // and then its file.
            string fileId = GetFileId();
            string Response = WebRequestObnovikWebiLink(sessionURL + "/files/" +
            fileId, "GET", "Bearer " + sso2_ident, 0, "");
            // Treats a body starting with {" as a JSON object; any other body is thrown with the
            // body text as the message.
            if (Response.Substring(0, 2) == "{\"")
            {
                // Each rename includes the leading comma, so it only matches keys that follow
                // another member of an object.
                Response = Response.Replace(",\"create-app\":", ",\"createApp\":");
                Response = Response.Replace(",\"create-date\":", ",\"createDate\":");
                Response = Response.Replace(",\"content-encoding\":", ",\"contentEncoding\":");
                //deserializing the content  it is handled in another function
                clsFileContent res = Newtonsoft.Json.JsonConvert.DeserializeObject<clsFileContent>(Response);
                return (res.content);
            }
            else
                throw new Exception(Response);

        }

        //Read file Id of the current session
        private string GetFileId()
        {
            string queryPrivate = "";
            string Response = WebRequestObnovikWebiLink(sessionURL + queryPrivate, "GET", 
            "Bearer " + sso2_ident, 0, "");

            // The session is fetched with no query string; as in GetXmlFromSession, a body that is
            // not a JSON object is thrown as the message.
            if (Response.Substring(0, 2) == "{\"")
            {
                Response = Response.Replace(",\"order-number\":", ",\"orderNumber\":");
                Response = Response.Replace(",\"create-time\":", ",\"createTime\":");
                Response = Response.Replace(",\"create-app\":", ",\"createApp\":");
                Response = Response.Replace(",\"change-time\":", ",\"changeTime\":");
                Response = Response.Replace(",\"change-app\":", ",\"changeApp\":");
                Response = Response.Replace("{\"file-id\":", "{\"fileId\":");
                Response = Response.Replace(",\"create-date\":", ",\"createDate\":");
                // Together with the next three lines, this turns the files object keyed by file
                // name into an array. For example, "files":{"a.xml":[{"fileId":"1"}]}} becomes
                // "files":{"a.xml","fileProperties":[{"fileId":"1"}]}}, then
                // "files":{"a.xml","fileProperties":[{"fileId":"1"}]}]}, and finally
                // "files":[{"fileName":"a.xml","fileProperties":[{"fileId":"1"}]}]}. Array values
                // such as applications start with :[" rather than :[{, so they are left alone.
                Response = Response.Replace(":[{", ",\"fileProperties\":[{");
                Response = Response.Replace("}]}}", "}]}]}");
                // With more than one file, each }], between entries closes one entry and opens the
                // next with a fileName key.
                Response = Response.Replace("}],", "}]},{\"fileName\":");
                Response = Response.Replace("\"files\":{", "\"files\":[{\"fileName\":");

                clsFileList res = Newtonsoft.Json.JsonConvert.DeserializeObject<clsFileList>(Response);
                // Takes the first property entry of the first file; an empty files array throws
                // IndexOutOfRangeException.
                return (res.files[0].fileProperties[0].fileId);
            }
            else
                throw new Exception(Response);

        }
        /// <summary>
        /// Reads XML text of the kind written by ConvertLensOrderToXml back into a lensorder;
        /// XmlSerializer throws InvalidOperationException when the text does not match the expected
        /// root or shape.
        /// </summary>
        private lensorder ConvertXmlToLensOrder(string xmlLensOrder)
        {
            XmlSerializer xs = new XmlSerializer(typeof(lensorder));
            using (StringReader str = new StringReader(xmlLensOrder))
            using (XmlReader xr = XmlReader.Create(str))
            {
                var ns = new XmlSerializerNamespaces();
                ns.Add("", "");
            var lensOrder = (lensorder)xs.Deserialize(xr);
                return (lensOrder);
            }
        }


    }
}
