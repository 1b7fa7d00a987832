using System;
using System.IO;
using System.Net;

using ConsumerHelpers.Config;
using ConsumerHelpers.Storage;
using ConsumerHelpers.Utils;
using JalranixFabHelpers.WSHelpers;
using Newtonsoft.Json;

namespace FabCloudAccess.Helpers
{
    /// <summary>
    /// The nesting job and publishing calls of the bridge. Each request goes to the URL of its
    /// cloud config setting, signed with the signed-in user's token from the token store, and the
    /// reason handed back is the service's own answer. The config path must be set (AuthHelper's
    /// Initialise) before the first call.
    /// </summary>
    public class ProcessHelper
    {
        /// <summary>
        /// Sends the file as a new nesting job; jobId stays empty when the service refuses it.
        /// </summary>
        public void SubmitCloudNestJob(string fileName, out string jobId, out string failReason)
        {
            CloudNestAnswer answer;
            jobId = string.Empty;
            if (Send("cloudNestSubmitURL", string.Empty, FileBody(fileName), out answer))
            {
                jobId = answer.JobId;
            }
            failReason = answer.Reason;
        }

        /// <summary>
        /// The job's numeric state as the service reports it, or 0 when it does not answer with
        /// one (an unknown job, a refused token).
        /// </summary>
        public int GetJobState(string jobId, out string reason)
        {
            CloudNestAnswer answer;
            int state = 0;
            if (Send("cloudNestStateURL", Uri.EscapeDataString(jobId), null, out answer))
            {
                state = answer.State;
            }
            reason = answer.Reason;
            return state;
        }

        /// <summary>
        /// Writes the result of a finished job into downloadDir under the name the service gives.
        /// </summary>
        public bool DownloadCloudNest(string downloadDir, string jobId, out string reason)
        {
            CloudNestAnswer answer;
            bool result = Send("cloudNestDownloadURL", Uri.EscapeDataString(jobId), null, out answer);
            if (result)
            {
                File.WriteAllBytes(Path.Combine(downloadDir, Path.GetFileName(answer.FileName)), Convert.FromBase64String(answer.Content));
            }
            reason = answer.Reason;
            return result;
        }

        public bool CancelCloudNest(string jobId, out string reason)
        {
            CloudNestAnswer answer;
            bool result = Send("cloudNestCancelURL", string.Empty, "jobId=" + OAuthUtil.Encode(jobId), out answer);
            reason = answer.Reason;
            return result;
        }

        public bool MarkCloudNestForDelete(string jobId, out string reason)
        {
            CloudNestAnswer answer;
            bool result = Send("cloudNestDeleteURL", string.Empty, "jobId=" + OAuthUtil.Encode(jobId), out answer);
            reason = answer.Reason;
            return result;
        }

        /// <summary>
        /// Publishes the file; throws when it cannot be read or the service refuses it.
        /// </summary>
        public void GlueIt(string fileName)
        {
            CloudNestAnswer answer;
            if (!Send("glueItURL", string.Empty, FileBody(fileName), out answer))
            {
                throw new InvalidOperationException("Publishing " + fileName + " failed: " + answer.Reason);
            }
        }

        /// <summary>
        /// A form body carrying the file's name and its content in base64.
        /// </summary>
        private static string FileBody(string fileName)
        {
            byte[] content = File.ReadAllBytes(fileName);
            return "name=" + OAuthUtil.Encode(Path.GetFileName(fileName)) + "&content=" + OAuthUtil.Encode(Convert.ToBase64String(content));
        }

        /// <summary>
        /// GETs (body null) or POSTs to the setting's URL followed by path. True only on 200; an
        /// answer that is not JSON becomes the reason as it stands.
        /// </summary>
        private static bool Send(string urlSetting, string path, string body, out CloudNestAnswer answer)
        {
            DesktopStorageConsumer storageConsumer = new DesktopStorageConsumer(CloudConfig.AppSetting("identityOAuthConsumerKey"), CloudConfig.AppSetting("identityOAuthConsumerSecret"));
            Uri url = new Uri(CloudConfig.AppSetting(urlSetting) + path);
            string header = OAuthUtil.GetOAuthHeader(url, CloudConfig.AppSetting("identityOAuthConsumerKey"), CloudConfig.AppSetting("identityOAuthConsumerSecret"), storageConsumer.getToken(), storageConsumer.getTokenSecret(), body == null ? "GET" : "POST", body ?? string.Empty);

            RestServiceCaller caller = new RestServiceCaller();
            caller.Headers.Add("Authorization", header);

            HttpStatusCode status;
            string response = body == null ? caller.Get(url.ToString(), "json", out status) : caller.Post(url.ToString(), body, "json", out status);
            try
            {
                answer = JsonConvert.DeserializeObject<CloudNestAnswer>(response);
            }
            catch (JsonException)
            {
                answer = null;
            }
            if (answer == null)
            {
                answer = new CloudNestAnswer() { Reason = response };
            }
            return status == HttpStatusCode.OK;
        }
    }

    /// <summary>
    /// The nesting and publishing services' answer; fields it leaves out stay at their defaults.
    /// </summary>
    public class CloudNestAnswer
    {
        [JsonProperty]
        public string JobId { get; set; }

        [JsonProperty]
        public int State { get; set; }

        [JsonProperty]
        public string Reason { get; set; }

        [JsonProperty]
        public string FileName { get; set; }

        [JsonProperty]
        public string Content { get; set; }
    }
}
