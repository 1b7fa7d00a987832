using System.Collections.Generic;
using Newtonsoft.Json;

namespace FabCloudAccess.Helpers
{
    /// <summary>
    /// One service of a contract; ServiceName holds a path such as
    /// Autodesk/AD/Cloud/Service:LineDesigner.
    /// </summary>
    public class ServiceEntitlement
    {
        [JsonProperty]
        public string ServiceName { get; set; }

        [JsonProperty]
        public List<ServiceMetaData> ServiceMetaDataList { get; set; }
    }

    public class ServiceMetaData
    {
    }

    /// <summary>
    /// The answer to a service authorisation request; only the first service is read.
    /// </summary>
    public class CloudAuth
    {
        [JsonProperty]
        public List<ServiceAuthorisation> Services { get; set; }
    }

    public class ServiceAuthorisation
    {
        [JsonProperty]
        public bool Authorized { get; set; }
    }

    /// <summary>
    /// The user's entitlements as GetUserEntitlements hands them to the host.
    /// </summary>
    public class UserEntitlementResult
    {
    }
}
