// Plain stand-in for the outside web services: OAuth 1.0 sign-in (request token, sign-in page,
// access token with renewal by session handle, invalidation), entitlement answers that always
// refuse, the cloud services landing page, and the nesting and publishing services (Jobs.cs). It listens on every http address that the cloud
// config names (all on 127.0.0.1) and keeps its state in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;
using ConsumerHelpers.Utils;

namespace CloudServer
{
    public partial class CloudServer : IDisposable
    {
        /// <summary>
        /// Each request is served on one background thread, one at a time under _lock. Handle
        /// answers the Authorize, Allow and landing pages without a signature. Every other path
        /// needs an OAuth header whose consumer key matches identityOAuthConsumerKey and whose
        /// signature checks against the consumer secret and the token's secret, taken from a
        /// session or from a request token. The order is RequestToken, then Authorize, which
        /// approves the token, then AccessToken, which turns it into a session under a new handle;
        /// later AccessToken or InvalidateToken calls must send that handle in the form. No token
        /// is refused for its age: oauth_expires_in is only reported.
        /// </summary>
        public const int TokenLifetimeSeconds = 3600;

        private sealed class Session
        {
            public string Handle;
            public string Token;
            public string Secret;
        }

        private sealed class Request
        {
            public HttpListenerContext Context;
            public string Path;
            public NameValueCollection Form;
            public Dictionary<string, string> OAuth;
            public Session Session;
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;
        private readonly Dictionary<string, string> _settings;
        private readonly Dictionary<string, string> _requestSecrets = new Dictionary<string, string>();
        private readonly HashSet<string> _approved = new HashSet<string>();
        private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
        private readonly object _lock = new object();

        public CloudServer(string configFolder)
        {
            _settings = XDocument.Load(Path.Combine(configFolder, "Cloud.config")).Root.Element("appSettings").Elements("add")
                .ToDictionary(e => (string)e.Attribute("key"), e => (string)e.Attribute("value"));
            UserName = "cloud.user";
            UserGuid = Guid.NewGuid().ToString("N");
            foreach (string prefix in _settings.Values.Where(v => v.StartsWith("http://")).Select(v => new Uri(v).GetLeftPart(UriPartial.Authority) + "/").Distinct())
                _listener.Prefixes.Add(prefix);
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public string UserName { get; }

        public string UserGuid { get; }

        /// <summary>Each request received, as "METHOD /path".</summary>
        public List<string> Requests { get; } = new List<string>();

        public IEnumerable<string> Prefixes { get { return _listener.Prefixes; } }

        public static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cloud");
            using (CloudServer server = new CloudServer(folder))
            {
                Console.WriteLine("Cloud stand-in server listening on " + String.Join(", ", server.Prefixes) + "; Ctrl+C stops it.");
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    lock (_lock)
                        Handle(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    try
                    {
                        Answer(context, 500, "text/plain", e.Message);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest http = context.Request;
            Request request = new Request { Context = context, Path = http.Url.AbsolutePath };
            Requests.Add(http.HttpMethod + " " + request.Path);
            string body = new StreamReader(http.InputStream, Encoding.UTF8).ReadToEnd();
            request.Form = HttpUtility.ParseQueryString((http.ContentType ?? "").StartsWith("application/x-www-form-urlencoded") ? body : "");
            request.OAuth = ParseAuthorization(http.Headers["Authorization"]);

            if (request.Path == "/OAuth/Authorize")
            {
                SignInPage(request);
                return;
            }
            if (request.Path == "/OAuth/Allow")
            {
                Answer(context, 200, "text/html", "<html><body>Access allowed.</body></html>");
                return;
            }
            if (request.Path == "/CloudServices")
            {
                LandingPage(request);
                return;
            }
            if (request.Path == "/CloudServices/Close")
            {
                Answer(context, 200, "text/html", "<html><body>Closing.</body></html>");
                return;
            }
            if (request.OAuth == null || !SignatureIsValid(request))
            {
                Answer(context, 401, "text/plain", "The request is not signed by a known consumer.");
                return;
            }
            if (request.Path == "/OAuth/RequestToken")
            {
                string token = NewToken();
                _requestSecrets[token] = NewToken();
                Answer(context, 200, "application/x-www-form-urlencoded", "oauth_token=" + token + "&oauth_token_secret=" + _requestSecrets[token]);
                return;
            }
            if (request.Path == "/OAuth/AccessToken" && _approved.Contains(Token(request)))
            {
                _approved.Remove(Token(request));
                _requestSecrets.Remove(Token(request));
                IssueToken(request, new Session { Handle = NewToken() });
                return;
            }
            request.Session = _sessions.Values.FirstOrDefault(s => s.Token == Token(request));
            if (request.Session == null)
            {
                Answer(context, 401, "text/plain", "The token is not valid.");
                return;
            }
            Route(request);
        }

        private void Route(Request request)
        {
            HttpListenerContext context = request.Context;
            if (request.Path == "/OAuth/AccessToken" || request.Path == "/OAuth/InvalidateToken")
            {
                if (request.Form["oauth_session_handle"] != request.Session.Handle)
                {
                    Answer(context, 401, "text/plain", "The session handle does not match the token.");
                    return;
                }
                if (request.Path == "/OAuth/AccessToken")
                {
                    IssueToken(request, request.Session);
                }
                else
                {
                    _sessions.Remove(request.Session.Handle);
                    Answer(context, 200, "text/plain", "Token invalidated.");
                }
                return;
            }
            if (request.Path.StartsWith("/users/"))
            {
                Answer(context, 200, "application/json", "{\"Services\":[{\"Authorized\":false}]}");
                return;
            }
            if (request.Path.StartsWith("/entitlements/"))
            {
                Answer(context, 200, "application/json", "{\"ServiceContracts\":[]}");
                return;
            }
            if (!RouteJobs(request))
                Answer(context, 404, "text/plain", "No such service.");
        }

        /// <summary>Approves the request token and goes on to the Allow page.</summary>
        private void SignInPage(Request request)
        {
            string token = request.Context.Request.QueryString["oauth_token"];
            if (token == null || !_requestSecrets.ContainsKey(token))
            {
                Answer(request.Context, 400, "text/html", "<html><body>Unknown request token.</body></html>");
                return;
            }
            // The token is approved at once, with no sign-in or consent step, and no
            // oauth_verifier is issued or later checked, unlike an OAuth 1.0a provider.
            _approved.Add(token);
            request.Context.Response.Redirect("/OAuth/Allow?oauth_token=" + HttpUtility.UrlEncode(token));
            request.Context.Response.Close();
        }

        /// <summary>The nesting jobs page; its links end the dialog with an exit code.</summary>
        private void LandingPage(Request request)
        {
            if (!_sessions.Values.Any(s => s.Token == request.Form["ads-fab-token"]))
            {
                Answer(request.Context, 401, "text/html", "<html><body>Sign in first.</body></html>");
                return;
            }
            string jobId = HttpUtility.UrlEncode(request.Form["jobId"]);
            Answer(request.Context, 200, "text/html",
                "<html><body><h1>" + HttpUtility.HtmlEncode(request.Form["jobName"]) + "</h1>" +
                "<a href=\"/CloudServices/Close?exitcode=1&amp;jobId=" + jobId + "\">Download</a> " +
                "<a href=\"/CloudServices/Close?exitcode=2\">Cancel</a> " +
                "<a href=\"/CloudServices/Close?exitcode=3&amp;jobId=" + jobId + "\">Cancel job</a>" +
                "</body></html>");
        }

        private void IssueToken(Request request, Session session)
        {
            session.Token = NewToken();
            session.Secret = NewToken();
            _sessions[session.Handle] = session;
            Answer(request.Context, 200, "application/x-www-form-urlencoded",
                "oauth_token=" + session.Token + "&oauth_token_secret=" + session.Secret +
                "&oauth_session_handle=" + session.Handle + "&oauth_expires_in=" + TokenLifetimeSeconds +
                "&oauth_token_issued=" + HttpUtility.UrlEncode(DateTime.UtcNow.ToString("s", CultureInfo.InvariantCulture)) +
                "&x_oauth_user_name=" + HttpUtility.UrlEncode(UserName) + "&x_oauth_user_guid=" + UserGuid);
        }

        private static string Token(Request request)
        {
            string token;
            return request.OAuth.TryGetValue("oauth_token", out token) ? token : "";
        }

        private bool SignatureIsValid(Request request)
        {
            string key, signature;
            if (!request.OAuth.TryGetValue("oauth_consumer_key", out key) || key != _settings["identityOAuthConsumerKey"] || !request.OAuth.TryGetValue("oauth_signature", out signature))
                return false;
            string token = Token(request);
            string tokenSecret = "";
            Session session = _sessions.Values.FirstOrDefault(s => s.Token == token);
            if (session != null)
                tokenSecret = session.Secret;
            else if (token != "" && !_requestSecrets.TryGetValue(token, out tokenSecret))
                return false;
            List<KeyValuePair<string, string>> signed = request.OAuth.Where(p => p.Key != "oauth_signature").ToList();
            signed.AddRange(OAuthUtil.FormPairs(request.Context.Request.Url.Query));
            foreach (string name in request.Form.AllKeys.Where(k => k != null))
                signed.Add(new KeyValuePair<string, string>(name, request.Form[name]));
            return OAuthUtil.GetSignature(request.Context.Request.HttpMethod, request.Context.Request.Url, signed, _settings["identityOAuthConsumerSecret"], tokenSecret) == signature;
        }

        private static Dictionary<string, string> ParseAuthorization(string header)
        {
            if (header == null || !header.StartsWith("OAuth "))
                return null;
            return header.Substring(6).Split(',').Select(p => p.Trim().Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p[1].Trim('"')));
        }

        private static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static void Answer(HttpListenerContext context, int status, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
