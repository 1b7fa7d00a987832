// Working replacement for ConsumerHelpers.dll's OAuth 1.0 signing: HMAC-SHA1 signatures and the
// Authorization header (RFC 5849).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace ConsumerHelpers.Utils
{
    public static class OAuthUtil
    {
        private const string Unreserved = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-._~";

        /// <summary>
        /// The Authorization header for a request to uri with the given method and form body
        /// (context); the signature covers the query, the body and the oauth parameters. token and
        /// tokenSecret may be empty.
        /// </summary>
        public static string GetOAuthHeader(Uri uri, string consumerKey, string consumerSecret, string token, string tokenSecret, string method, string context)
        {
            List<KeyValuePair<string, string>> oauth = new List<KeyValuePair<string, string>>
            {
                Pair("oauth_consumer_key", consumerKey),
                Pair("oauth_nonce", Guid.NewGuid().ToString("N")),
                Pair("oauth_signature_method", "HMAC-SHA1"),
                Pair("oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString()),
                Pair("oauth_version", "1.0"),
            };
            if (!String.IsNullOrEmpty(token))
                oauth.Add(Pair("oauth_token", token));

            List<KeyValuePair<string, string>> signed = new List<KeyValuePair<string, string>>(oauth);
            signed.AddRange(FormPairs(uri.Query));
            signed.AddRange(FormPairs(context));
            oauth.Add(Pair("oauth_signature", GetSignature(method, uri, signed, consumerSecret, tokenSecret)));
            return "OAuth " + String.Join(", ", oauth.Select(p => Encode(p.Key) + "=\"" + Encode(p.Value) + "\""));
        }

        /// <summary>HMAC-SHA1 over the signature base string, keyed by both secrets.</summary>
        public static string GetSignature(string method, Uri uri, IEnumerable<KeyValuePair<string, string>> parameters, string consumerSecret, string tokenSecret)
        {
            string normalized = String.Join("&", parameters
                .Select(p => Pair(Encode(p.Key), Encode(p.Value)))
                .OrderBy(p => p.Key, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal)
                .Select(p => p.Key + "=" + p.Value));
            string baseUri = uri.Scheme.ToLowerInvariant() + "://" + uri.Host.ToLowerInvariant() + (uri.IsDefaultPort ? "" : ":" + uri.Port) + uri.AbsolutePath;
            string baseString = method.ToUpperInvariant() + "&" + Encode(baseUri) + "&" + Encode(normalized);
            using (HMACSHA1 hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Encode(consumerSecret ?? "") + "&" + Encode(tokenSecret ?? ""))))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            }
        }

        /// <summary>RFC 3986 percent-encoding of the UTF-8 bytes, unreserved characters kept.</summary>
        public static string Encode(string value)
        {
            StringBuilder encoded = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(value ?? ""))
            {
                if (Unreserved.IndexOf((char)b) >= 0)
                    encoded.Append((char)b);
                else
                    encoded.Append('%').Append(b.ToString("X2"));
            }
            return encoded.ToString();
        }

        /// <summary>The pairs of a query string or form body, decoded.</summary>
        public static IEnumerable<KeyValuePair<string, string>> FormPairs(string form)
        {
            NameValueCollection values = HttpUtility.ParseQueryString(form ?? "");
            foreach (string key in values.AllKeys.Where(k => k != null))
                foreach (string value in values.GetValues(key))
                    yield return Pair(key, value);
        }

        private static KeyValuePair<string, string> Pair(string key, string value)
        {
            return new KeyValuePair<string, string>(key, value);
        }
    }
}
