/*
 * The constructor opens the WCF host and then starts an HttpListener whose loop thread handles one
 * request at a time. authenticateUser hands out this instance's token. Serve compares each
 * request's bearer header with that token and passes matching requests to Answer. Answer routes by
 * method and path depth over the in-memory session and file maps. Both addresses are fixed, so
 * only one instance can be open at a time, and Dispose stops both hosts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using CynoVex.wsObnovikCasAuthServiceV2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Enterprise.Tests.SuppHw
{
    // Local stand-ins of the lens order web services, on the localhost addresses that the library's settings and
    // the test App.config name: the sign-in service (WCF, auth_service_v2) and the sessions API (JSON over HTTP).
    // The sign-in hands a token to the one known user; the sessions API keeps sessions and files in memory and
    // answers only requests that carry that token.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    sealed class SessionsApiStandIn : auth_service_v2PortType, IDisposable
    {
        /// <summary>
        /// Any other pair gets a SOAP fault; the other sign-in arguments are not checked.
        /// </summary>
        public const string User = "ottica1", Password = "segreta";
        readonly string token = Guid.NewGuid().ToString("N");
        /// <summary>
        /// Session documents keyed by session id; each holds its metadata and a files index keyed
        /// by file name.
        /// </summary>
        readonly Dictionary<string, JObject> sessions = new Dictionary<string, JObject>();
        /// <summary>
        /// File bodies keyed by file id across all sessions.
        /// </summary>
        readonly Dictionary<string, JObject> files = new Dictionary<string, JObject>();
        readonly HttpListener listener = new HttpListener();
        readonly ServiceHost auth;
        readonly Thread loop;

        public SessionsApiStandIn()
        {
            // InstanceContextMode.Single lets this already-built object serve as the service
            // instance passed to ServiceHost.
            auth = new ServiceHost(this, new Uri("http://localhost:18090/auth_service_v2"));
            auth.AddServiceEndpoint(typeof(auth_service_v2PortType), new BasicHttpBinding(), "");
            // Mono's ServiceHost.Open leaves an ambient TransactionScope on its thread, completed at Close: that
            // thread is its own, not the test runner's, whose next test's SQL connection would refuse it.
            Exception error = null;
            var open = new Thread(() => { try { auth.Open(); } catch (Exception ex) { error = ex; } });
            open.Start();
            open.Join();
            // An Open failure caught on the helper thread is rethrown here, so the constructor
            // fails instead of the thread.
            if (error != null)
                throw error;
            listener.Prefixes.Add("http://localhost:18089/v2/sessions/");
            listener.Start();
            // A background thread, so the loop never keeps the test process alive.
            loop = new Thread(Serve) { IsBackground = true };
            loop.Start();
        }

        public LoginUserData authenticateUser(string security_key, string sys_country_id, string customer_number, string username, string password, string manufacturer_code)
        {
            if (username != User || password != Password)
                throw new FaultException("invalid credentials");
            return new LoginUserData { sso2_ident = token };
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose stops the listener, which ends the loop.
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                int status = 404;
                string body = "";
                try
                {
                    string request = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    // A path such as /v2/sessions/{id}/files/{fileId} splits into five parts, and
                    // Answer picks its route from that count.
                    string[] path = ctx.Request.Url.AbsolutePath.Trim('/').Split('/'); // v2 sessions [id [files [fileId]]]
                    // Requests without the exact bearer header get 401 with an empty body, before
                    // any routing.
                    if (ctx.Request.Headers["Authorization"] != "Bearer " + token)
                        status = 401;
                    else
                        lock (sessions) status = Answer(ctx.Request.HttpMethod, path, request, out body);
                }
                catch (Exception ex) { status = 500; body = ex.Message; }
                // By this point any exception, for example from malformed JSON, has become a 500
                // with its message as the body; every outcome is written the same way.
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json;charset=UTF-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        int Answer(string method, string[] path, string request, out string body)
        {
            body = "";
            JObject session = null;
            // Any path that names a session (three parts or more) is 404 when the id is unknown,
            // so the branches below can use session directly.
            if (path.Length > 2 && !sessions.TryGetValue(path[2], out session))
                return 404;
            // A sortable UTC time with a Z suffix, shared by every timestamp written in this
            // request.
            string now = DateTime.UtcNow.ToString("s") + "Z";
            // A POST to the collection creates a session whose commission, order number and app
            // come from the request body. The app is recorded as creator, as last changer and as
            // the first entry in applications.
            if (method == "POST" && path.Length == 2)
            {
                JObject props = JObject.Parse(request);
                string id = Guid.NewGuid().ToString("N");
                sessions[id] = new JObject { ["commission"] = props["commission"], ["order-number"] = props["order-number"],
                    ["create-time"] = now, ["create-app"] = props["app"], ["change-time"] = now, ["change-app"] = props["app"],
                    ["applications"] = new JArray(props["app"]), ["files"] = new JObject() };
                body = new JObject { ["session-id"] = id }.ToString(Formatting.None);
                return 201;
            }
            // A GET on a session returns its whole document, files index included.
            if (method == "GET" && path.Length == 3)
            {
                body = session.ToString(Formatting.None);
                return 200;
            }
            // A posted file is stored under a new id and appended to the session's list for that
            // name. Files with the same name accumulate instead of replacing one another.
            if (method == "POST" && path.Length == 4 && path[3] == "files")
            {
                JObject file = JObject.Parse(request);
                string fileId = Guid.NewGuid().ToString("N");
                files[fileId] = new JObject { ["name"] = file["name"], ["format"] = file["format"], ["create-app"] = file["app"],
                    ["create-date"] = now, ["content-encoding"] = file["content-encoding"], ["content"] = file["content"] };
                JObject byName = (JObject)session["files"];
                if (byName[(string)file["name"]] == null)
                    byName[(string)file["name"]] = new JArray();
                ((JArray)byName[(string)file["name"]]).Add(new JObject { ["file-id"] = fileId, ["type"] = file["format"],
                    ["create-app"] = file["app"], ["create-date"] = now, ["link"] = "/v2/sessions/" + path[2] + "/files/" + fileId });
                // Adding a file counts as a change to the session.
                session["change-time"] = now;
                body = new JObject { ["file-id"] = fileId }.ToString(Formatting.None);
                return 201;
            }
            JObject content;
            // The file is found by id in the shared map; the session named in the path only has to
            // exist.
            if (method == "GET" && path.Length == 5 && path[3] == "files" && files.TryGetValue(path[4], out content))
            {
                body = content.ToString(Formatting.None);
                return 200;
            }
            // Anything else, such as a PUT or a bare /v2 path, gets 404.
            return 404;
        }

        public void Dispose()
        {
            // Stopping the listener makes the pending GetContext throw, which ends Serve; the WCF
            // host is closed last.
            listener.Stop();
            listener.Close();
            auth.Close();
        }
    }
}
