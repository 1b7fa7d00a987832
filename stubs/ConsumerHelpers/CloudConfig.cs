// Working replacement for ConsumerHelpers.dll's cloud config reader: the settings are the
// appSettings of Cloud.config in the folder that CloudConfigHelper.configPath names.
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ConsumerHelpers.Config
{
    public static class CloudConfigHelper
    {
        public static string configPath;

        public const string FileName = "Cloud.config";
    }

    public static class CloudConfig
    {
        /// <summary>The value of the setting, or null when the file has no such key.</summary>
        public static string AppSetting(string key)
        {
            XDocument config = XDocument.Load(Path.Combine(CloudConfigHelper.configPath, CloudConfigHelper.FileName));
            XElement setting = config.Root.Elements("appSettings").Elements("add").FirstOrDefault(e => (string)e.Attribute("key") == key);
            return setting == null ? null : (string)setting.Attribute("value");
        }
    }
}
