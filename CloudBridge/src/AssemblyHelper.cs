/*
 * Loads three helper assemblies on request from a folder derived from configFilePath, matching the
 * requested name by substring. Each branch strips every "Cloud" from configFilePath, appends the
 * dll name, and stores the path in its static field. It returns null when the file is missing or
 * the name matches none of the three. configFilePath must be set first, since Replace is called on
 * it.
 */
using System;
using System.Linq;

using System.IO;
using System.Reflection;

using FabCloudAccess.Helpers;

class AssemblyHelper
{
    /// <summary>
    /// The dll name is appended with no separator, so this value should end with one.
    /// </summary>
    public static String configFilePath = null;
    public static String fabHelpersPath = null;
    public static String fabAccessPath = null;
    public static String fabConsumerPath = null;

    /// <summary>
    /// Redirects FabCloudAccess.dll, AdskFabHelpers.dll and ConsumerHelpers.dll
    /// to the folder given by configFilePath without "Cloud" - Never move the dlls!
    /// </summary>
    public static Assembly ResolveEventHandler(Object sender, ResolveEventArgs args)
    {
        if (args.Name.Contains("FabCloudAccess"))
        {
            // Example: "C:\App\Cloud\" becomes "C:\App\FabCloudAccess.dll"; every "Cloud" in the
            // path is removed, not only the last folder.
            fabAccessPath = configFilePath.Replace("Cloud", "") + "FabCloudAccess.dll";
            if (File.Exists(fabAccessPath))
            {
                return Assembly.LoadFrom(fabAccessPath);
            }
            else
            {
                return null;
            }
        }
        else if (args.Name.Contains("AdskFabHelpers"))
        {
            fabHelpersPath = configFilePath.Replace("Cloud", "") + "AdskFabHelpers.dll";
            if (File.Exists(fabHelpersPath))
            {
                return Assembly.LoadFrom(fabHelpersPath);
            }
            else
            {
                return null;
            }
        }
        else if (args.Name.Contains("ConsumerHelpers"))
        {
            fabConsumerPath = configFilePath.Replace("Cloud", "") + "ConsumerHelpers.dll";
            if (File.Exists(fabConsumerPath))
            {
                return Assembly.LoadFrom(fabConsumerPath);
            }
            else
            {
                return null;
            }
        }
        else
        {
            // Null lets the runtime go on to report the load failure.
            return null;
        }
    }
}
