/*
 * Tests AuthHelper, the cloud sign-in helper the host calls, against a local CloudServer run by
 * CloudSession: sign-in through the login dialog, token lifetime, refresh and log-out, the
 * entitlement check, form-body building and the cloud-services dialog's exit codes. xUnit builds a
 * new instance for each test, so each test gets its own session and Dispose shuts it down. Private
 * state is read through reflection, and the server's request log shows which calls reached it. The
 * "Cloud" collection keeps these tests from running in parallel with other tests in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ConsumerHelpers.Storage;
using FabCloudAccess.Dialogs;
using FabCloudAccess.Helpers;
using Tests.Support;
using Xunit;

namespace Tests.Cloud
{
    /// <summary>
    /// AuthHelper as the host calls it, against the stand-in server.
    /// </summary>
    [Collection("Cloud")]
    public class AuthHelperTests : IDisposable
    {
        private readonly CloudSession _cloud = new CloudSession();

        public void Dispose()
        {
            _cloud.Dispose();
        }

        private static DesktopStorageConsumer Consumer(AuthHelper auth)
        {
            // Reads AuthHelper's private _storageConsumer by reflection, so tests can see the
            // token pair it stores; renaming that field breaks these tests.
            return (DesktopStorageConsumer)CloudSession.Field(auth, "_storageConsumer");
        }

        [Fact]
        public void Signing_in_through_the_dialog_makes_the_token_valid_and_names_the_user()
        {
            AuthHelper auth = _cloud.NewAuthHelper();
            // A new helper, before any sign-in, reports its token as expired and its login as
            // incomplete.
            Assert.True(auth.IsTokenExpired());
            Assert.False(auth.IsLoginComplete());

            _cloud.SignIn(() => auth.ShowLoginDialog());

            // Requests holds "METHOD path" strings, so this checks that the sign-in posted for a
            // request token.
            Assert.Contains("POST /OAuth/RequestToken", _cloud.Server.Requests);
            Assert.True(auth.IsLoginComplete());
            Assert.False(auth.IsTokenExpired());
            long left = auth.GetTimeTillExpiry();
            // The remaining lifetime, in seconds, lies between 1 and the server's token lifetime.
            Assert.InRange(left, 1, CloudServer.CloudServer.TokenLifetimeSeconds);
            Assert.Equal(_cloud.Server.UserName, auth.GetCurrentLoggedInUser());
            Assert.Equal(_cloud.Server.UserGuid, auth.GetCurrentLoggedInUserId());
        }

        [Fact]
        public void A_sign_in_request_that_fails_is_reported_and_the_dialog_closes()
        {
            AuthHelper auth = _cloud.NewAuthHelper();
            // Disposing the server before the dialog opens makes the sign-in page request fail.
            _cloud.Server.Dispose();
            List<KeyValuePair<string, string>> shown;
            // Ends the test if the dialog stays open with nothing to show.
            using (Timer giveUp = new Timer { Interval = 20000 })
            {
                // A Windows Forms timer ticks on the UI thread while the dialog's message loop
                // runs, so after 20 seconds it can close any sign-on form that is still open.
                giveUp.Tick += (sender, e) => Application.OpenForms.OfType<frmSignOn>().ToList().ForEach(f => f.Close());
                giveUp.Start();
                shown = MessageBoxes.Capture(() => auth.ShowLoginDialog());
            }
            Assert.StartsWith("The sign-in page could not be requested: ", Assert.Single(shown).Value);
            Assert.False(auth.IsLoginComplete());
        }

        [Fact]
        public void RefreshToken_renews_the_stored_token_and_LogOut_revokes_it()
        {
            AuthHelper auth = _cloud.NewAuthHelper();
            _cloud.SignIn(() => auth.ShowLoginDialog());
            DesktopStorageConsumer consumer = Consumer(auth);
            // The old token pair is kept to show that the server stops accepting it after a
            // refresh.
            string oldToken = consumer.getToken(), oldSecret = consumer.getTokenSecret();

            Assert.True(auth.RefreshToken());
            string token = consumer.getToken(), secret = consumer.getTokenSecret();
            Assert.NotEqual(oldToken, token);
            // GetWith sends a request signed with the given pair: 401 for the replaced token, 200
            // for the new one.
            Assert.Equal(HttpStatusCode.Unauthorized, _cloud.GetWith(oldToken, oldSecret));
            Assert.Equal(HttpStatusCode.OK, _cloud.GetWith(token, secret));
            Assert.False(auth.IsTokenExpired());

            Assert.True(auth.LogOut());
            Assert.True(auth.IsTokenExpired());
            Assert.Null(auth.GetCurrentLoggedInUser());
            // After LogOut, the time till expiry reads 0 and the user name is null.
            Assert.Equal(0, auth.GetTimeTillExpiry());
            Assert.Equal(HttpStatusCode.Unauthorized, _cloud.GetWith(token, secret));
            // With no token left, a refresh fails.
            Assert.False(auth.RefreshToken());
        }

        [Fact]
        public void Entitlements_are_refused_and_an_empty_input_sends_no_request()
        {
            AuthHelper auth = _cloud.NewAuthHelper();
            // Entitlements are null before any sign-in.
            Assert.Null(auth.GetUserEntitlements());
            _cloud.SignIn(() => auth.ShowLoginDialog());

            int before = _cloud.Server.Requests.Count;
            Assert.False(auth.IsUserAuthorisedForService("Nesting", "PLC", ""));
            // An empty third argument makes the check return false before any request is sent, so
            // the request count does not change.
            Assert.Equal(before, _cloud.Server.Requests.Count);

            Assert.False(auth.IsUserAuthorisedForService(" Nesting ", "PLC", "123-45678901"));
            // The service name " Nesting " is trimmed and lower-cased in the request path. The
            // check still returns false, yet the entitlements from the response are kept, so
            // GetUserEntitlements is no longer null.
            Assert.Equal("GET /users/" + _cloud.Server.UserGuid + "/entitlements/service/nesting", _cloud.Server.Requests.Last());
            Assert.NotNull(auth.GetUserEntitlements());
        }

        [Fact]
        public void CreatePostData_joins_the_pairs_in_order()
        {
            AuthHelper auth = _cloud.NewAuthHelper();
            // The first two constructor arguments are null; CreatePostData uses only the storage
            // consumer and the pairs it is given.
            frmClientServices dialog = new frmClientServices(null, null, Consumer(auth));
            byte[] body;
            string headers;
            dialog.CreatePostData(new Dictionary<string, string> { { "a", "1" }, { "b", "2" } }, out body, out headers);
            // Pairs are joined with "&" in dictionary order, so {a:1, b:2} gives "a=1&b=2"; an
            // empty dictionary gives an empty body.
            Assert.Equal("a=1&b=2", Encoding.UTF8.GetString(body));
            Assert.Equal("Content-Type: application/x-www-form-urlencoded", headers);
            dialog.CreatePostData(new Dictionary<string, string>(), out body, out headers);
            Assert.Empty(body);
        }

        [Fact]
        public void The_cloud_services_dialog_gives_back_the_exit_code_and_the_picked_job()
        {
            AuthHelper auth = _cloud.NewAuthHelper();
            _cloud.SignIn(() => auth.ShowLoginDialog());
            DesktopStorageConsumer consumer = Consumer(auth);
            string selected;
            // Before the services dialog has been shown, the exit code is 0.
            Assert.Equal(0, auth.GetCloudServicesExitCode(out selected));

            // The links of the landing page that the dialog posts to, as the browser would get it.
            string page;
            using (WebClient client = new WebClient())
            {
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                // Posts the signed-in token, the user id and a job to the landing page as form
                // data, the same fields the dialog sends, to get the page HTML with its links.
                page = client.UploadString(ConsumerHelpers.Config.CloudConfig.AppSetting("landingpage"),
                    "ads-fab-token=" + consumer.getToken() + "&userGUID=" + consumer.getUserGuid() + "&jobId=JOB-7&jobName=Sheet+nest");
            }
            Uri landing = new Uri(ConsumerHelpers.Config.CloudConfig.AppSetting("landingpage"));
            // Each href is HTML-decoded and resolved against the landing URI, so relative links
            // become absolute.
            Uri[] links = Regex.Matches(page, "href=\"([^\"]+)\"").Cast<Match>().Select(m => new Uri(landing, WebUtility.HtmlDecode(m.Groups[1].Value))).ToArray();

            foreach (int code in new[] { 1, 2, 3 })
            {
                // Single requires exactly one link whose query carries this exit code.
                Uri link = links.Single(l => l.Query.Contains("exitcode=" + code));
                bool stayedOpen = false;
                // The callback returns false while no services dialog is open yet, and true once
                // it has navigated the dialog to the landing page and then to the exit-code link.
                WhileShown.Run(() => auth.ShowCloudServicesDialog("JOB-7", "Sheet nest"), () =>
                {
                    frmClientServices dialog = Application.OpenForms.OfType<frmClientServices>().FirstOrDefault();
                    if (dialog == null)
                        return false;
                    // A page without an exit code leaves the dialog open.
                    CloudSession.Navigated(dialog, landing);
                    stayedOpen = dialog.Visible;
                    // Navigating to the link that carries an exit code is what lets
                    // ShowCloudServicesDialog return with that code.
                    CloudSession.Navigated(dialog, link);
                    return true;
                });

                Assert.True(stayedOpen);
                Assert.Equal(code, auth.GetCloudServicesExitCode(out selected));
                // Exit code 2 gives an empty job, while codes 1 and 3 give back the job id the
                // dialog was shown with.
                Assert.Equal(code == 2 ? "" : "JOB-7", selected);
            }
        }
    }
}
