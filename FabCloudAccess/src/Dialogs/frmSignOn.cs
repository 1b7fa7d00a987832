/*
 * Hosts the sign-in web page for the storage consumer and decides, from the address the browser
 * lands on, whether sign-in succeeded. On Load the form records its designer size and, with no
 * access token held, fetches the authorization URL in one of two ways. For protocol V10a it
 * fetches synchronously; otherwise it uses a BackgroundWorker and shows a spinner until the worker
 * finishes. Each completed navigation either ends the flow, when the URL contains "Allow", or
 * resizes the window for registration, password-recovery or normal pages. The caller reads
 * IsLoggedIn once the dialog has closed.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.ComponentModel;


using ConsumerHelpers.Identity;
using ConsumerHelpers.Config;
using ConsumerHelpers.Storage;
using FabCloudAccess.Properties;
using ConsumerHelpers.Storage.Response;
using JalranixFabHelpers.WSHelpers;
using ConsumerHelpers.Utils;
using ConsumerHelpers.Exceptions;
using DotNetOpenAuth.OAuth;

namespace FabCloudAccess.Dialogs
{
    public partial class frmSignOn : Form
    {
        /// <summary>
        /// These four are filled only on the "Allow" path when the consumer's token is not expired,
        /// and all four must be non-empty for IsLoggedIn to be set.
        /// </summary>
        private string _accessToken;
        private string _tokenSecret;
        private string _userName;
        private string _userGuid;
        private DesktopStorageConsumer _storageConsumer;
        /// <summary>
        /// Captured in Load so that ResizeNormal can return to the designer size after a larger
        /// page.
        /// </summary>
        private int _formStandardWidth;
        private int _formStandardHeight;
        /// <summary>
        /// DoWork runs off the UI thread and uses Invoke before touching the browser.
        /// RunWorkerCompleted is raised back on the UI thread.
        /// </summary>
        private BackgroundWorker _processWorker;
        /// <summary>
        /// Stays null until the worker's authorization request returns.
        /// </summary>
        private Uri _oxygenInitialURL;       
        public bool IsLoggedIn { get; set; }
        public ObservableCollection<StorageItem> StorageItemCollection { get; set; }

        public string MyServiceId = "@default";
        public string User = "@me";
        /// <summary>
        /// Set when the authorization URL is requested and later passed to ProcessUserAuthorization
        /// on the "Allow" page, so both steps must share this field.
        /// </summary>
        private String requestToken;

        /// <summary>
        /// The worker handlers are wired here, but the work is not started until Load.
        /// </summary>
        public frmSignOn(DesktopStorageConsumer storageConsumer)
        {
            IsLoggedIn = false;
            _storageConsumer = storageConsumer;

            _processWorker = new System.ComponentModel.BackgroundWorker();
            _processWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_processWorker_RunWorkerCompleted);
            _processWorker.DoWork += new DoWorkEventHandler(_processWorker_DoWork);

            _oxygenInitialURL = null;

            InitializeComponent();
        }

        /// <summary>
        /// Runs on the worker thread, keeping the network call off the UI thread. Any exception
        /// thrown here is delivered as e.Error to RunWorkerCompleted.
        /// </summary>
        void _processWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            _oxygenInitialURL = _storageConsumer.RequestUserAuthorization(null, out requestToken);
            // Controls may only be touched on the thread that created them. Invoke runs the lambda
            // there and blocks until it has finished.
            Invoke(new MethodInvoker(
                            () =>
                            {
                                this.webBrowser1.Url = _oxygenInitialURL;
                                this.webBrowser1.Visible = true;
                            }));

        }

        /// <summary>
        /// Runs whether DoWork finished or threw, so the spinner is removed on this path either
        /// way. When DoWork threw, the error is shown and the dialog, which has no page, closes.
        /// </summary>
        void _processWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {   
            progressBox.Hide();
            if (e.Error != null)
            {
                MessageBox.Show("The sign-in page could not be requested: " + e.Error.Message);
                Close();
            }
        }

        /// <summary>
        /// Has the same signature as RequestAuthorizationUri, so the V10a path can call that method
        /// through this delegate.
        /// </summary>
        internal delegate Uri FetchUri(out string requestToken);

        private Uri RequestAuthorizationUri(out string requestToken)
        {
            return _storageConsumer.RequestUserAuthorization(null, out requestToken);
        }

        private void AskUserToLogin()
        {
            
            webBrowser1.Visible = true;
            MessageBox.Show("You need to login to authorize this application to access your Cloud Storage.");
        }

        /// <summary>
        /// Starts the worker and returns true at once. The outcome of sign-in arrives later through
        /// navigation.
        /// </summary>
        private bool? AuthorizeRequestV10()
        {          
            _processWorker.RunWorkerAsync();
            return true;
        } 

        /// <summary>
        /// Runs on the UI thread, which waits for the authorization URL. The spinner is hidden as
        /// soon as the URL is set.
        /// </summary>
        public void AuthorizeOAuthVerificationCode()
        {
            FetchUri oAuthUrl = RequestAuthorizationUri;
            this.webBrowser1.Url = oAuthUrl(out requestToken);
            this.webBrowser1.Visible = true;
            progressBox.Hide();
        }




        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {

            // The cursor is reset on every completed navigation, whichever branch follows.
            this.Cursor = Cursors.Arrow;
                
                // A case-sensitive "Allow" anywhere in the absolute URL, query included, marks the
                // end of the sign-in flow.
                if (webBrowser1.Url.AbsoluteUri.IndexOf("Allow") > -1)
                {
                    // For V10a the handler returns without closing, so the dialog stays open and
                    // IsLoggedIn stays false.
                    if (_storageConsumer.ServiceDescription.ProtocolVersion == ProtocolVersion.V10a)
                    {                     
                        return;
                    }

                    // With an expired token, the request token obtained in Load is exchanged
                    // through ProcessUserAuthorization, and its boolean result becomes IsLoggedIn.
                    if (_storageConsumer.isTokenExpired)
                    {
                        bool result = _storageConsumer.ProcessUserAuthorization(requestToken, null);
                        if (result)
                        {
                            IsLoggedIn = true;
                        }
                        else
                        {
                            IsLoggedIn = false;
                        }                      
                    }
                    else
                    {
                        // Otherwise the stored credentials are checked, and any one empty value
                        // leaves IsLoggedIn false.
                        _accessToken = _storageConsumer.getToken();
                        _tokenSecret = _storageConsumer.getTokenSecret();
                        _userName = _storageConsumer.getUserName();
                        _userGuid = _storageConsumer.getUserGuid();
                        
                        if (!String.IsNullOrEmpty(_accessToken) && !String.IsNullOrEmpty(_tokenSecret)
                            && !String.IsNullOrEmpty(_userName) && !String.IsNullOrEmpty(_userGuid))
                        {
                            IsLoggedIn = true;
                        }
                    }
                    // Closes after either branch, whether or not sign-in succeeded.
                    Close();                                        
                }
                else if (webBrowser1.Url.AbsoluteUri.IndexOf("register") > -1)
                {
                    // The order matters: "register" is tested only when "Allow" is absent, and the
                    // password pages only when neither of those matched.
                    ResizeForRegister();
                }              
                else if (webBrowser1.Url.AbsoluteUri.IndexOf("ForgotCredentials") > -1 
                    || webBrowser1.Url.AbsoluteUri.IndexOf("ForgotPassword") > -1)
                {
                    ResizeForPassword();
                }
                else
                {
                    ResizeNormal();
                }
        }
        
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
        }

        /// <summary>
        /// Each resize helper hides the window, sets its size, centres it and shows it again, so
        /// the window reappears already in its new place.
        /// </summary>
        private void ResizeNormal()
        {
            this.Hide();
            Height = _formStandardHeight;
            Width = _formStandardWidth;
            CenterToScreen();
            Show();
        }

        private void ResizeForRegister()
        {
            this.Hide();
            // Fixed pixel sizes are used: 600 by 750 for registration and 650 by 300 for the
            // password pages.
            Height = 750;
            Width = 600;
            CenterToScreen();
            Show();
        }

         private void ResizeForPassword()
        {
            this.Hide();
            Height = 300;
            Width = 650;
            CenterToScreen();
            Show();
        }

        /// <summary>
        /// Height and Width still hold the designer values here, because nothing has resized the
        /// form yet.
        /// </summary>
        private void frmSignOn_Load(object sender, EventArgs e)
        {
            _formStandardHeight = Height;
            _formStandardWidth = Width;
            // This is checked on a new form before any navigation, so one of the two authorization
            // paths starts here.
            if (String.IsNullOrEmpty(_accessToken))
            {
                if (_storageConsumer.ServiceDescription.ProtocolVersion == ProtocolVersion.V10a)
                {
                    AuthorizeOAuthVerificationCode();
                }
                else
                {
                    AuthorizeRequestV10();
                }
                
            }
        }

        private void reloadItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Refresh(WebBrowserRefreshOption.Completely);
        }

        private void back_Click(object sender, EventArgs e)
        {
            // The same hide-and-show pattern as the resize helpers is used around going back in
            // history.
            this.Hide();
            this.webBrowser1.GoBack();
            this.Show();
        }

        private void browserContextStrip_Opening(object sender, CancelEventArgs e)
        {
            // Recomputed each time the menu opens, so Back is disabled when the browser has no
            // history.
            this.back.Enabled = this.webBrowser1.CanGoBack;
        }

      
    }
}
