/*
 * Exposes the sign-in, token and entitlement flow around a single DesktopStorageConsumer, with
 * interop attributes on the public members for native callers. Initialise must be called first: it
 * sets the config path, reads the consumer key, secret and service id, and builds the consumer
 * every other method uses. The dialog methods keep the last sign-in and cloud-services forms in
 * fields, so IsLoginComplete and GetCloudServicesExitCode can read their results after ShowDialog
 * returns. Each REST method signs its request with an OAuth header built from the stored token and
 * secret, sends it through RestServiceCaller and acts only on HTTP 200. Contract entitlements are
 * cached in _cloudContracts for the lookup helpers.
 */
using System;
using System.Collections.Generic;

using ConsumerHelpers.Identity;
using ConsumerHelpers.Config;
using ConsumerHelpers.Storage;
using FabCloudAccess.Dialogs;
using System.Web;
using System.Net;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using ConsumerHelpers.Utils;
using JalranixFabHelpers.WSHelpers;
using Newtonsoft.Json;
using System.Windows.Interop;
using FabCloudAccess.Helpers;

namespace FabCloudAccess.Helpers
{
    /// <summary>
    /// Holds one consumer and, at any time, at most one form of each dialog kind.
    /// </summary>
    public class AuthHelper
    {
        string _consumerKey;
        string _consumerSecret;
        DesktopStorageConsumer _storageConsumer;
        frmSignOn _wndSignOn;
        frmClientServices _wndCloudServices;
        /// <summary>
        /// Guards Initialise so that repeated calls keep the first config path and consumer.
        /// </summary>
        bool _initialised;
        /// <summary>
        /// Null until GetContractEntitlements parses a response. FindServiceEntitlement fetches
        /// again whenever it is null.
        /// </summary>
        CloudContracts _cloudContracts;

        public AuthHelper()
        {
            _initialised = false;        
        }

        /// <summary>
        /// The config path is assigned before any AppSetting read, because those reads depend on
        /// it. Calls after the first are ignored, even with a different path. Every other member
        /// dereferences _storageConsumer, so none of them work before this has run.
        /// </summary>
        public void Initialise([MarshalAs(UnmanagedType.LPWStr)] string configPath)
        {
            if (!_initialised)
            {
                _initialised = true;

                CloudConfigHelper.configPath = configPath;
                _consumerKey = CloudConfig.AppSetting("identityOAuthConsumerKey");
                _consumerSecret = CloudConfig.AppSetting("identityOAuthConsumerSecret");
                _storageConsumer = new DesktopStorageConsumer(_consumerKey, _consumerSecret);
                _storageConsumer.ServiceId = CloudConfig.AppSetting("serviceId");
                _storageConsumer.UserId = "@me";
            }
        }

        public string GetCurrentLoggedInUser()
        {
            string user = _storageConsumer.getUserName();
            return user;
        }

        public string GetCurrentLoggedInUserId()
        {
            string userid = _storageConsumer.getUserGuid();
            return userid;
        }

        /// <summary>
        /// The server is asked to revoke the token first, because that request is signed with the
        /// stored token. Then the local token store is cleared, and only if that succeeds is the
        /// token marked expired. The return value reflects the local clear, not the revocation.
        /// </summary>
        public bool LogOut()
        {
            InvalidateToken();
            bool success = _storageConsumer.ClearTokenStore();
            if (success)
            {
                _storageConsumer.isTokenExpired = true;
            }
            return success;
        }

        /// <summary>
        /// Reads the flag from the last sign-in form, which is kept in _wndSignOn after ShowDialog
        /// returns. It returns false if no dialog has been shown. On success it also marks the
        /// consumer's token as not expired, the reverse of what LogOut does.
        /// </summary>
        public bool IsLoginComplete()
        {
            bool isLoggedIn = false;
            if (_wndSignOn != null)
            {
                isLoggedIn = _wndSignOn.IsLoggedIn;
                if (isLoggedIn)
                {
                    _storageConsumer.isTokenExpired = false;
                }
            }
            return isLoggedIn;
        }
        
        [STAThread]
        public void ShowLoginDialog(long parent)
        {
            // The previous form is disposed before it is replaced, so only one sign-in form is
            // held at a time and its earlier IsLoggedIn is lost.
            if (_wndSignOn != null)
            {
                _wndSignOn.Dispose();
            }
            _wndSignOn = new frmSignOn(_storageConsumer);
            // The long handle is wrapped so it can be passed to ShowDialog as the owner window.
            ParentWrapper owner = new ParentWrapper(parent);
            _wndSignOn.ShowDialog(owner);
        }

        /// <summary>
        /// A managed-only overload with no owner window, hidden from COM.
        /// </summary>
        [STAThread]
        [ComVisible(false)]
        public void ShowLoginDialog()
        {
            if (_wndSignOn != null)
            {
                _wndSignOn.Dispose();
            }
            _wndSignOn = new frmSignOn(_storageConsumer);
            _wndSignOn.ShowDialog();
        }

        /// <summary>
        /// Blocks until the page closes the form. Read the outcome afterwards with
        /// GetCloudServicesExitCode.
        /// </summary>
        [STAThread]
        public void ShowCloudServicesDialog(long parent, [MarshalAs(UnmanagedType.LPWStr)] string processName, [MarshalAs(UnmanagedType.LPWStr)]  string jobId, [MarshalAs(UnmanagedType.LPWStr)]  string jobName)
        {
            // Disposing the previous form discards its ExitCode and SelectedJobId.
            if (_wndCloudServices != null)
            {
                _wndCloudServices.Dispose();
            }
             
            _wndCloudServices = new frmClientServices(jobId, jobName, _storageConsumer);
            ParentWrapper owner = new ParentWrapper(parent);
            _wndCloudServices.ShowDialog(owner);
        }

        [ComVisible(false)]
        [STAThread]
        public void ShowCloudServicesDialog(string jobId, string jobName)
        {
            if (_wndCloudServices != null)
            {
                _wndCloudServices.Dispose();
            }
            _wndCloudServices = new frmClientServices(jobId, jobName, _storageConsumer);
            _wndCloudServices.ShowDialog();
        }

        /// <summary>
        /// Returns the int value of the last form's ExitCode: 0 Unkown, 1 FileToDownload, 2
        /// UserCancelled, 3 JobCancelled. If no dialog has been shown it returns 0 with an empty
        /// id. selectedId is always an empty string rather than null when no job id was captured.
        /// </summary>
        public int GetCloudServicesExitCode(out string selectedId)
        {
            int code = 0;
            selectedId = String.Empty;
            if (_wndCloudServices != null)
            {
                code = (int)_wndCloudServices.ExitCode;
                if (!String.IsNullOrEmpty(_wndCloudServices.SelectedJobId))
                {
                    selectedId = _wndCloudServices.SelectedJobId;
                }
            }
            return code;
        }
        
        /// <summary>
        /// Reports only the consumer's cached flag. Nothing here contacts the server or compares
        /// times; GetTimeTillExpiry does that.
        /// </summary>
        public bool IsTokenExpired()
        {
            return CheckTokenExpired();
        }

        [ComVisible(false)]
        public bool CheckTokenExpired()
        {
            return _storageConsumer.isTokenExpired;
        }

        public long GetTimeTillExpiry()
        {
            string expires = _storageConsumer.getTokenExpires();
            string issued = _storageConsumer.getTokenIssued();
            long diffSeconds = 0;
            if (!String.IsNullOrEmpty(expires) && !String.IsNullOrEmpty(issued))
            {
                double seconds = Convert.ToDouble(expires);
                DateTime issuedValue = DateTime.Parse(issued);
                DateTime expiryTime = issuedValue.AddSeconds(seconds);              

                DateTime today = DateTime.Now.ToUniversalTime();
                if (expiryTime > today)
                {
                    TimeSpan time = expiryTime.Subtract(today);
                    // The cast drops fractional seconds, so 2700.9 becomes 2700.
                    diffSeconds = (long)time.TotalSeconds;
                }
            }
            return diffSeconds;
        }

        /// <summary>
        /// Posts the session handle as a signed form body to the access-token URL. On a 200 reply
        /// the body is parsed as name/value pairs and written into the token store, and the method
        /// returns true. Any other status leaves the store unchanged and returns false.
        /// </summary>
        public bool RefreshToken()
        {
            bool result = false;
            string json = string.Empty;
            string header = string.Empty;

            Uri restUri = new Uri(CloudConfig.AppSetting("identityOAuthAccessTokenURL"));
            // The same string is passed to GetOAuthHeader and sent as the POST body.
            string context = "oauth_session_handle=" + _storageConsumer.getTokenSessionHandle();
            
            header = OAuthUtil.GetOAuthHeader(restUri, CloudConfig.AppSetting("identityOAuthConsumerKey"), CloudConfig.AppSetting("identityOAuthConsumerSecret"), _storageConsumer.getToken(), _storageConsumer.getTokenSecret(), "POST", context);

            RestServiceCaller caller = new RestServiceCaller();
            caller.Headers.Add("Authorization", header);

            // The Authorization header is added before this check, so an empty header only
            // prevents the request from being sent.
            if (!String.IsNullOrEmpty(header))
            {
                HttpStatusCode status;
                string response = caller.Post(restUri.ToString(), context, "json", out status);

                if (status == HttpStatusCode.OK)
                {
                    NameValueCollection col = OAuthRequestHelper.GetCollectionFromBody(response);
                    _storageConsumer.UpdateTokenStore(col);
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Posts to the invalidate URL, signed the same way as RefreshToken. The local store is
        /// cleared whenever a request was sent, even on a non-200 reply. The return value reports
        /// only whether the server answered 200.
        /// </summary>
        public bool InvalidateToken()
        {
            bool result = false;
            string json = string.Empty;
            string header = string.Empty;

            Uri restUri = new Uri(CloudConfig.AppSetting("identityOAuthInvalidateTokenURL"));
            string context = "oauth_session_handle=" + _storageConsumer.getTokenSessionHandle();

            header = OAuthUtil.GetOAuthHeader(restUri, CloudConfig.AppSetting("identityOAuthConsumerKey"), CloudConfig.AppSetting("identityOAuthConsumerSecret"), _storageConsumer.getToken(), _storageConsumer.getTokenSecret(), "POST", context);

            RestServiceCaller caller = new RestServiceCaller();
            caller.Headers.Add("Authorization", header);
            if (!String.IsNullOrEmpty(header))
            {
                HttpStatusCode status;
                string response = caller.Post(restUri.ToString(), context, "json", out status);

                if (status == HttpStatusCode.OK)
                {
                    result = true;
                }
                _storageConsumer.ClearTokenStore();
            }
            return result;
        }

        /// <summary>
        /// Needs all three arguments and a logged-in user id; otherwise it returns false without
        /// making a request. The URL is built from the configured base, the user id, the lowercased
        /// and trimmed service name, the serial and the product line code. It returns true only
        /// when the first entry in Services says Authorized. An unparseable body or an empty
        /// Services list throws inside the try, the exception is swallowed, and the result is
        /// false.
        /// </summary>
        public bool IsUserAuthorisedForService(string serviceName, string prodLineCode, string serialNumber)
        {
            bool isAuthorised = false;
            CloudAuth auth = null;
            string header = string.Empty;
            string userId = GetCurrentLoggedInUserId();

            if (!String.IsNullOrEmpty(userId)
                && !String.IsNullOrEmpty(serviceName)
                && !String.IsNullOrEmpty(prodLineCode)
                && !String.IsNullOrEmpty(serialNumber))
            {
                // For example, a service name of " LineDesigner " becomes "linedesigner" in the
                // path.
                Uri url = new Uri(CloudConfig.AppSetting("identityUserServiceAuth") + userId + "/entitlements/service/" + serviceName.ToLower().Trim() + "?serial=" + serialNumber + "&plc=" + prodLineCode + "&format=json");

                header = OAuthUtil.GetOAuthHeader(url, CloudConfig.AppSetting("identityOAuthConsumerKey"), CloudConfig.AppSetting("identityOAuthConsumerSecret"), _storageConsumer.getToken(), _storageConsumer.getTokenSecret(), "GET", string.Empty);

                RestServiceCaller caller = new RestServiceCaller();
                caller.Headers.Add("Authorization", header);

                if (!String.IsNullOrEmpty(header))
                {
                    HttpStatusCode status;
                    string response = caller.Get(url.ToString(), "json", out status);

                    if (status == HttpStatusCode.OK)
                    {
                        try
                        {
                            auth = JsonConvert.DeserializeObject<CloudAuth>(response, 
                                            new JsonSerializerSettings() 
                                            { 
                                                NullValueHandling = NullValueHandling.Ignore
                                            });
                            isAuthorised = auth.Services[0].Authorized;
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
            return isAuthorised;
        }

        /// <summary>
        /// Resets the cache to null first, so a failed call leaves no earlier contracts behind. On
        /// success the whole parsed response is stored.
        /// </summary>
        public void GetContractEntitlements()
        {
            _cloudContracts = null;

            string header = string.Empty;
            string userId = GetCurrentLoggedInUserId();
            if (!String.IsNullOrEmpty(userId))
            {
                Uri url = new Uri(CloudConfig.AppSetting("identityUserEntitlements") + userId + "?format=json");

                header = OAuthUtil.GetOAuthHeader(url, CloudConfig.AppSetting("identityOAuthConsumerKey"), CloudConfig.AppSetting("identityOAuthConsumerSecret"), _storageConsumer.getToken(), _storageConsumer.getTokenSecret(), "GET", string.Empty);

                RestServiceCaller caller = new RestServiceCaller();
                caller.Headers.Add("Authorization", header);

                if (!String.IsNullOrEmpty(header))
                {
                    HttpStatusCode status;
                    string response = caller.Get(url.ToString(), "json", out status);

                    if (status == HttpStatusCode.OK)
                    {
                        try
                        {
                            // Null JSON values are skipped rather than assigned. A parse error is
                            // swallowed and leaves _cloudContracts null.
                            _cloudContracts = JsonConvert.DeserializeObject<CloudContracts>(response, 
                                                    new JsonSerializerSettings() 
                                                    { 
                                                        NullValueHandling = NullValueHandling.Ignore
                                                    });
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same URL and signing as GetContractEntitlements, but returns the parsed object
        /// to the caller instead of caching it. It returns null on any failure.
        /// </summary>
        public UserEntitlementResult GetUserEntitlements()
        {
            UserEntitlementResult entitlement = null;
            string header = string.Empty;
            string userId = GetCurrentLoggedInUserId();
            if (!String.IsNullOrEmpty(userId))
            {
                Uri url = new Uri(CloudConfig.AppSetting("identityUserEntitlements") + userId + "?format=json");

                header = OAuthUtil.GetOAuthHeader(url, CloudConfig.AppSetting("identityOAuthConsumerKey"), CloudConfig.AppSetting("identityOAuthConsumerSecret"), _storageConsumer.getToken(), _storageConsumer.getTokenSecret(), "GET", string.Empty);

                RestServiceCaller caller = new RestServiceCaller();
                caller.Headers.Add("Authorization", header);

                if (!String.IsNullOrEmpty(header))
                {
                    HttpStatusCode status;
                    string response = caller.Get(url.ToString(), "json", out status);

                    if (status == HttpStatusCode.OK)
                    {
                        try
                        {
                            entitlement = JsonConvert.DeserializeObject<UserEntitlementResult>(response, 
                                                    new JsonSerializerSettings() 
                                                    { 
                                                        NullValueHandling = NullValueHandling.Ignore
                                                    });
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
            return entitlement;
        }

        /// <summary>
        /// True exactly when FindServiceEntitlement returns a match for a non-empty name.
        /// </summary>
        private bool UserHasServiceEntitlement(string serviceName)
        {
            bool entitlement = false;
            string message = string.Empty;
            if (!String.IsNullOrEmpty(serviceName))
            {
                ServiceEntitlement service = FindServiceEntitlement(serviceName);
                if (service != null)
                {
                    entitlement = true;
                }
            }
            return entitlement;
        }

        /// <summary>
        /// Returns the first entitlement, walking contracts in list order, whose name after the
        /// last colon equals the lowercased and trimmed request. It returns null when contracts
        /// cannot be loaded or nothing matches.
        /// </summary>
        private ServiceEntitlement FindServiceEntitlement(string serviceName)
        {         
            ServiceEntitlement service = null;

            // Fetches only when nothing is cached, so later lookups reuse one response until a
            // fetch fails and leaves the cache null.
            if(_cloudContracts == null)
            {
                GetContractEntitlements();
            }

            if (_cloudContracts == null || _cloudContracts.ServiceContracts == null)
            {
                return service;
            }

            List<ServiceContract> contracts = _cloudContracts.ServiceContracts;
            foreach (ServiceContract contract in contracts)
            {
                List<ServiceEntitlement> entitlements = contract.ServiceEntitlements;
                // A contract with a null entitlement list gives null through the null-conditional
                // call, and the loop moves on.
                service = entitlements?.Find(e => this.ParseServiceName(e.ServiceName) == serviceName.ToLower().Trim());
                if (service != null)
                {
                    break;
                }
            }
            return service;
         }

        /// <summary>
        /// With no colon, LastIndexOf returns -1 and the whole string is returned. For example,
        /// "A:B:C" gives "C" and "C" gives "C".
        /// </summary>
        private string ParseServiceName(string serviceName)
        {
            // Autodesk/AD/Cloud/Service:LineDesigner - extract the LineDesigner part. 
            return serviceName.Substring(serviceName.LastIndexOf(":") + 1);
        }

        /// <summary>
        /// Returns the matched entitlement's metadata list, or null for an empty name or no match.
        /// </summary>
        private List<ServiceMetaData> GetServiceMetaData(string serviceName)
        {
            List<ServiceMetaData> metaData = null;
            if (!String.IsNullOrEmpty(serviceName))
            {
                ServiceEntitlement service = FindServiceEntitlement(serviceName);
                if (service != null)
                {
                    metaData = service.ServiceMetaDataList;
                }
            }
            return metaData;
        }
    }

    /// <summary>
    /// The target type for the contracts response. JsonProperty marks each property for the
    /// serializer.
    /// </summary>
    public class CloudContracts
    {
        [JsonProperty]
        public List<ServiceContract> ServiceContracts { get; set; }
    }

    /// <summary>
    /// One contract with its entitlements. FindServiceEntitlement walks these in list order.
    /// </summary>
    public class ServiceContract
    {
        [JsonProperty]
        public string ContractNumber { get; set; }

        [JsonProperty]
        public string SubscriptionType { get; set; }

        [JsonProperty]
        public List<ServiceEntitlement> ServiceEntitlements { get; set; }
    }

}
