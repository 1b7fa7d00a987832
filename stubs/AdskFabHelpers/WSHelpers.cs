// Working replacement for the helper library's web-service helpers: a REST caller over HTTP that
// gives back the body and the status, and the form-body parser.
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace JalranixFabHelpers.WSHelpers
{
    public class RestServiceCaller
    {
        public NameValueCollection Headers { get; } = new NameValueCollection();

        public string Get(string url, string format, out HttpStatusCode status)
        {
            return Send(Create(url, "GET", format), null, out status);
        }

        public string Post(string url, string body, string format, out HttpStatusCode status)
        {
            HttpWebRequest request = Create(url, "POST", format);
            request.ContentType = "application/x-www-form-urlencoded";
            return Send(request, Encoding.UTF8.GetBytes(body ?? ""), out status);
        }

        /// <summary>A request carrying Headers; format "json" or "xml" asks for that type.</summary>
        private HttpWebRequest Create(string url, string method, string format)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            foreach (string key in Headers.AllKeys)
                request.Headers.Add(key, Headers[key]);
            if (!string.IsNullOrEmpty(format))
                request.Accept = "application/" + format;
            return request;
        }

        /// <summary>The answer's body and status, an error status included.</summary>
        private static string Send(HttpWebRequest request, byte[] body, out HttpStatusCode status)
        {
            if (body != null)
            {
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                status = response.StatusCode;
                return reader.ReadToEnd();
            }
        }
    }

    public static class OAuthRequestHelper
    {
        public static NameValueCollection GetCollectionFromBody(string body)
        {
            return HttpUtility.ParseQueryString(body ?? "");
        }
    }
}
