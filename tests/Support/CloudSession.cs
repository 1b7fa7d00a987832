using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ConsumerHelpers.Utils;
using FabCloudAccess.Dialogs;
using FabCloudAccess.Helpers;
using JalranixFabHelpers.WSHelpers;

namespace Tests.Support
{
    /// <summary>
    /// A copy of the shipped Cloud folder whose addresses use a free port, the stand-in server
    /// started on it, and a fresh ApplicationData (XDG_CONFIG_HOME) for the token store.
    /// </summary>
    internal sealed class CloudSession : IDisposable
    {
        public readonly string Root;
        public readonly string ConfigFolder;
        public readonly CloudServer.CloudServer Server;

        public CloudSession()
        {
            Root = Path.Combine(Path.GetTempPath(), "cloud-" + Guid.NewGuid().ToString("N"));
            ConfigFolder = Path.Combine(Root, "Cloud") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(ConfigFolder);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string shipped = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cloud", "Cloud.config"));
            File.WriteAllText(Path.Combine(ConfigFolder, "Cloud.config"), shipped.Replace("127.0.0.1:8765", "127.0.0.1:" + port));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Server = new CloudServer.CloudServer(ConfigFolder);
        }

        public AuthHelper NewAuthHelper()
        {
            AuthHelper auth = new AuthHelper();
            auth.Initialise(ConfigFolder);
            return auth;
        }

        /// <summary>
        /// Signs in through the sign-in dialog, doing the browser's part: it fetches the sign-in
        /// page that the dialog would show, which goes on to the Allow page, and hands that URL to
        /// the dialog's own Navigated handler.
        /// </summary>
        public void SignIn(Action showDialog)
        {
            WhileShown.Run(showDialog, () =>
            {
                frmSignOn dialog = Application.OpenForms.OfType<frmSignOn>().FirstOrDefault();
                Uri signInPage = dialog == null ? null : (Uri)Field(dialog, "_oxygenInitialURL");
                if (signInPage == null)
                    return false;
                Uri reached;
                using (WebResponse response = WebRequest.Create(signInPage).GetResponse())
                    reached = response.ResponseUri;
                Navigated(dialog, reached);
                return true;
            });
        }

        /// <summary>
        /// What the browser does on reaching url: its Url becomes url (Mono's browser, which has
        /// no engine here, keeps it in its url field), then the form's Navigated handler runs.
        /// </summary>
        public static void Navigated(Form dialog, Uri url)
        {
            WebBrowser browser = (WebBrowser)Field(dialog, "webBrowser1");
            typeof(WebBrowser).GetField("url", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(browser, url.AbsoluteUri);
            dialog.GetType().GetMethod("webBrowser1_Navigated", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dialog, new object[] { browser, new WebBrowserNavigatedEventArgs(url) });
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>A signed GET of the user's entitlements with the given token; its status.</summary>
        public HttpStatusCode GetWith(string token, string tokenSecret)
        {
            Uri url = new Uri(ConsumerHelpers.Config.CloudConfig.AppSetting("identityUserEntitlements") + Server.UserGuid + "?format=json");
            RestServiceCaller caller = new RestServiceCaller();
            caller.Headers.Add("Authorization", OAuthUtil.GetOAuthHeader(url, ConsumerHelpers.Config.CloudConfig.AppSetting("identityOAuthConsumerKey"), ConsumerHelpers.Config.CloudConfig.AppSetting("identityOAuthConsumerSecret"), token, tokenSecret, "GET", ""));
            HttpStatusCode status;
            caller.Get(url.ToString(), "json", out status);
            return status;
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
