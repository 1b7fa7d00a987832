// Working replacement for ConsumerHelpers.dll's OAuth 1.0 desktop consumer: it gets request and
// access tokens from the identity service named in the cloud config and keeps the signed-in
// user's token in a store on disk (ApplicationData/ConsumerHelpers/tokenstore.txt).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using ConsumerHelpers.Config;
using ConsumerHelpers.Exceptions;
using ConsumerHelpers.Identity;
using ConsumerHelpers.Utils;
using DotNetOpenAuth.OAuth;

namespace ConsumerHelpers.Identity
{
    public class ServiceProviderDescription
    {
        public ProtocolVersion ProtocolVersion { get; set; }
    }
}

namespace ConsumerHelpers.Exceptions
{
    /// <summary>The identity service refused a token request.</summary>
    public class OAuthServiceException : Exception
    {
        public OAuthServiceException(string message) : base(message)
        {
        }
    }
}

namespace ConsumerHelpers.Storage.Response
{
    /// <summary>An item of cloud storage.</summary>
    public class StorageItem
    {
    }
}

namespace ConsumerHelpers.Storage
{
    public class DesktopStorageConsumer
    {
        private readonly string _consumerKey;
        private readonly string _consumerSecret;
        // Secrets of the request tokens this consumer obtained, by token.
        private readonly Dictionary<string, string> _requestSecrets = new Dictionary<string, string>();
        private bool _markedExpired;

        public DesktopStorageConsumer(string consumerKey, string consumerSecret)
        {
            _consumerKey = consumerKey;
            _consumerSecret = consumerSecret;
            ServiceDescription = new ServiceProviderDescription();
            ServiceDescription.ProtocolVersion = (ProtocolVersion)Enum.Parse(typeof(ProtocolVersion), CloudConfig.AppSetting("oauthProtocolVersion"));
        }

        public string ServiceId { get; set; }

        public string UserId { get; set; }

        public ServiceProviderDescription ServiceDescription { get; }

        /// <summary>
        /// True when nothing is stored, the stored token's lifetime has run out, or it was set so;
        /// setting false lifts only that mark.
        /// </summary>
        public bool isTokenExpired
        {
            get
            {
                if (_markedExpired || String.IsNullOrEmpty(getToken()) || String.IsNullOrEmpty(getTokenExpires()) || String.IsNullOrEmpty(getTokenIssued()))
                    return true;
                DateTime issued = DateTime.Parse(getTokenIssued(), CultureInfo.InvariantCulture);
                return issued.AddSeconds(Convert.ToDouble(getTokenExpires(), CultureInfo.InvariantCulture)) <= DateTime.UtcNow;
            }
            set
            {
                _markedExpired = value;
            }
        }

        /// <summary>
        /// Gets a request token from the identity service and gives back the sign-in page that
        /// approves it; extra parameters go into the signed request.
        /// </summary>
        public Uri RequestUserAuthorization(IDictionary<string, string> requestParameters, out string requestToken)
        {
            string body = requestParameters == null ? "" : String.Join("&", requestParameters.Select(p => OAuthUtil.Encode(p.Key) + "=" + OAuthUtil.Encode(p.Value)));
            NameValueCollection answer = Post("identityOAuthRequestTokenURL", "", "", body);
            requestToken = answer["oauth_token"];
            _requestSecrets[requestToken] = answer["oauth_token_secret"];
            return new Uri(CloudConfig.AppSetting("identityOAuthAuthorizeURL") + "?oauth_token=" + OAuthUtil.Encode(requestToken));
        }

        /// <summary>
        /// Exchanges an approved request token for an access token, which replaces the store's
        /// content; false when the service refuses.
        /// </summary>
        public bool ProcessUserAuthorization(string requestToken, string verifier)
        {
            string secret;
            if (String.IsNullOrEmpty(requestToken) || !_requestSecrets.TryGetValue(requestToken, out secret))
                return false;
            NameValueCollection answer;
            try
            {
                answer = Post("identityOAuthAccessTokenURL", requestToken, secret, verifier == null ? "" : "oauth_verifier=" + OAuthUtil.Encode(verifier));
            }
            catch (OAuthServiceException)
            {
                return false;
            }
            _requestSecrets.Remove(requestToken);
            ClearTokenStore();
            UpdateTokenStore(answer);
            _markedExpired = false;
            return true;
        }

        public string getToken() { return Read("oauth_token"); }

        public string getTokenSecret() { return Read("oauth_token_secret"); }

        public string getTokenSessionHandle() { return Read("oauth_session_handle"); }

        public string getUserName() { return Read("x_oauth_user_name"); }

        public string getUserGuid() { return Read("x_oauth_user_guid"); }

        /// <summary>The token's lifetime in seconds.</summary>
        public string getTokenExpires() { return Read("oauth_expires_in"); }

        /// <summary>When the token was issued, as a UTC time.</summary>
        public string getTokenIssued() { return Read("oauth_token_issued"); }

        /// <summary>Writes the given values over the stored ones.</summary>
        public void UpdateTokenStore(NameValueCollection values)
        {
            Dictionary<string, string> store = Load();
            foreach (string key in values.AllKeys.Where(k => k != null))
                store[key] = values[key];
            Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
            File.WriteAllLines(StorePath, store.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
        }

        /// <summary>Empties the store; true once nothing is stored.</summary>
        public bool ClearTokenStore()
        {
            try
            {
                File.Delete(StorePath);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        private static string StorePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ConsumerHelpers", "tokenstore.txt"); }
        }

        private static Dictionary<string, string> Load()
        {
            Dictionary<string, string> store = new Dictionary<string, string>();
            if (File.Exists(StorePath))
            {
                foreach (string line in File.ReadAllLines(StorePath))
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0)
                        store[HttpUtility.UrlDecode(line.Substring(0, equals))] = HttpUtility.UrlDecode(line.Substring(equals + 1));
                }
            }
            return store;
        }

        private static string Read(string key)
        {
            string value;
            return Load().TryGetValue(key, out value) ? value : null;
        }

        /// <summary>A signed POST to the URL of the setting; the answer's form pairs, or throws.</summary>
        private NameValueCollection Post(string urlSetting, string token, string tokenSecret, string body)
        {
            Uri uri = new Uri(CloudConfig.AppSetting(urlSetting));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Headers.Add("Authorization", OAuthUtil.GetOAuthHeader(uri, _consumerKey, _consumerSecret, token, tokenSecret, "POST", body));
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            using (Stream stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            try
            {
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    return HttpUtility.ParseQueryString(reader.ReadToEnd());
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                throw new OAuthServiceException(uri + " answered " + (int)((HttpWebResponse)e.Response).StatusCode);
            }
        }
    }
}
