/*
 * Gives each test its own empty add-in folder by pointing XDG_CONFIG_HOME and ADDIN_TEST_LOG at
 * new paths under a GUID-named temporary root, then writes .addin descriptions there for
 * AddInManager.Load to read. The constructor has to run before Load, because the environment
 * variables it sets are what place both the folder and the log.
 */
using System;
using System.IO;

namespace Tests.AddIns
{
    /// <summary>
    /// A fresh user add-in folder: XDG_CONFIG_HOME, which ApplicationData follows under Mono, points
    /// at a new temporary folder, and ADDIN_TEST_LOG at a log file beside it.
    /// </summary>
    public sealed class AddinFolder
    {
        public readonly string Folder;
        public readonly string Log;

        public AddinFolder()
        {
            // A new GUID-named root per instance means no files from earlier tests are in the
            // folder or the log.
            string root = Path.Combine(Path.GetTempPath(), "addins-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            // The folder path is derived from ApplicationData after the redirect, so it lies under
            // the new root.
            Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Autodesk", "Fabrication", "Addins", "2016");
            Directory.CreateDirectory(Folder);
            Log = Path.Combine(root, "log.txt");
            Environment.SetEnvironmentVariable("ADDIN_TEST_LOG", Log);
        }

        public static string TestAssembly { get { return typeof(AddinFolder).Assembly.Location; } }

        /// <summary>Writes name.addin; a null element is left out.</summary>
        public string Write(string file, string name, string assembly, string className, string id, string type = "ExternalApplication")
        {
            string path = Path.Combine(Folder, file + ".addin");
            // Values are placed into the XML as raw text without escaping.
            File.WriteAllText(path,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<AddIn Type=\"" + type + "\">\n" +
                "  <Name>" + name + "</Name>\n" +
                (assembly == null ? "" : "  <Assembly>" + assembly + "</Assembly>\n") +
                (className == null ? "" : "  <FullClassName>" + className + "</FullClassName>\n") +
                "  <AddInId>" + id + "</AddInId>\n" +
                "  <VendorId>TEST</VendorId>\n" +
                "  <VendorDescription>Test vendor</VendorDescription>\n" +
                "</AddIn>\n");
            return path;
        }

        public string ReadLog()
        {
            // A missing log means no add-in wrote anything, and it reads as the empty string the
            // tests compare against.
            return File.Exists(Log) ? File.ReadAllText(Log) : string.Empty;
        }
    }
}
