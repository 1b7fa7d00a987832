/*
 * Shows a web page inside a fixed-size dialog and reports back how that page ended. The
 * constructor builds a form-urlencoded POST body from the consumer's token, user GUID, job id and
 * job name, and opens the configured landing page with it. After each navigation the handler looks
 * for an exitcode in the query string, records it in ExitCode, copies a jobId from the query into
 * SelectedJobId for codes 1 and 3, and closes the form. Callers read ExitCode and SelectedJobId
 * after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Windows.Forms;


using ConsumerHelpers.Identity;
using ConsumerHelpers.Config;
using ConsumerHelpers.Storage;
using FabCloudAccess.Properties;
using ConsumerHelpers.Storage.Response;
using JalranixFabHelpers.WSHelpers;
using ConsumerHelpers.Utils;
using ConsumerHelpers.Exceptions;
using System.Web;

namespace FabCloudAccess.Dialogs
{
    public partial class frmClientServices : Form
    {

        /// <summary>
        /// Callers outside the form cast these values to int, so the numbers themselves are part of
        /// the contract with the page, which sends them as exitcode=N.
        /// </summary>
        public enum DialogExitCode
        {
            Unkown = 0,
            FileToDownload = 1,
            UserCancelled = 2,
            JobCancelled = 3
        }

        /// <summary>
        /// Stays at Unkown (0) until a navigation carries an exitcode.
        /// </summary>
        public DialogExitCode ExitCode { get; set; }
        /// <summary>
        /// Remains null unless a closing code (1 or 3) arrived together with a non-empty jobId.
        /// </summary>
        public string SelectedJobId { get; set; }

        public frmClientServices(string jobId, string jobName, DesktopStorageConsumer storageConsumer)
        {
            InitializeComponent();

            // If either value is empty, the browser is never navigated and the dialog opens blank.
            if (!String.IsNullOrEmpty(jobId) && !String.IsNullOrEmpty(jobName))
            {
                string landingPage = CloudConfig.AppSetting("landingpage");
                Dictionary<string, string> lstPostValues = new Dictionary<string, string>();
                // CreatePostData does no escaping of its own, so any value that needs it is
                // URL-encoded before it goes into the dictionary.
                lstPostValues.Add("ads-fab-token", HttpUtility.UrlEncode(storageConsumer.getToken()));
                lstPostValues.Add("userGUID", storageConsumer.getUserGuid());
                lstPostValues.Add("jobId", HttpUtility.UrlEncode(jobId));
                lstPostValues.Add("jobName", HttpUtility.UrlEncode(jobName));

                byte[] bytePostData;
                string headers = String.Empty;

                CreatePostData(lstPostValues, out bytePostData, out headers);

                // "_self" loads into the control itself, and the POST body and content-type header
                // go with this first request.
                webBrowser1.Navigate(new Uri(landingPage), "_self", bytePostData, headers);
            }
        }

        /// <summary>
        /// Joins the pairs as key=value separated by &amp; in the dictionary's enumeration order
        /// and returns the UTF-8 bytes plus the form-urlencoded header. For example, {a:1, b:2}
        /// gives "a=1&amp;b=2". An empty dictionary gives a zero-length body, but the header is
        /// still set.
        /// </summary>
        public void CreatePostData(Dictionary<string, string> lstPostVaues, out Byte[] postBytes, out string headers)
        {
            string postData = string.Empty; string key = string.Empty; string value = string.Empty;
            headers = "Content-Type: application/x-www-form-urlencoded";
            if (lstPostVaues.Count > 0)
            {
                int iCount = 0;
                foreach (KeyValuePair<string, string> pair in lstPostVaues)
                {
                    key = pair.Key;
                    value = pair.Value;
                    postData += key + "=" + value;
                    iCount = iCount + 1;
                    // The counter keeps a trailing & off the last pair.
                    if (iCount != lstPostVaues.Count)
                    {
                        postData += "&";
                    }
                }
            }
            postBytes = Encoding.UTF8.GetBytes(postData);
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            Uri url = e.Url;
            bool closeDialog = false;
            string query = url.Query;
            // Navigations with no "exitcode" in the query are ignored, and the dialog stays open.
            if (!string.IsNullOrEmpty(query) && query.Contains("exitcode"))
            {
                if (query.Contains("exitcode=1"))
                {
                    ExitCode = DialogExitCode.FileToDownload;
                    closeDialog = true;
                }
                else if (query.Contains("exitcode=2"))
                {
                    // Code 2 leaves closeDialog false, so no job id is taken, but the form is
                    // still closed by the Close call below.
                    ExitCode = DialogExitCode.UserCancelled;
                }
                else if (query.Contains("exitcode=3"))
                {
                        ExitCode = DialogExitCode.JobCancelled;
                        closeDialog = true;     
                }
                else
                {
                    // Any other text after "exitcode" falls through to Unkown, and the form still
                    // closes.
                    ExitCode = DialogExitCode.Unkown;
                }

                // Only codes 1 and 3 pick up a job id. ParseQueryString accepts the leading '?'
                // that Uri.Query keeps.
                if (closeDialog == true && query.Contains("jobId"))
                {
                    string selectedJobId = HttpUtility.ParseQueryString(query).Get("jobId");
                    if (!string.IsNullOrEmpty(selectedJobId))
                    {
                        SelectedJobId = selectedJobId;
                    }
                }
                    
                Close();
            }
        }

        private void reloadItem_Click(object sender, EventArgs e)
        {
            // Forces a full re-request of the current page. This is the only item in the context
            // menu because the browser's own menu is disabled.
            webBrowser1.Refresh(WebBrowserRefreshOption.Completely);
        }
    }
}
