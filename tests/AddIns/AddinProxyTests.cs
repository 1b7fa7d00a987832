/*
 * Calls AddinProxy the way the native host does, with AddInManager behind it, and checks both its
 * return values (bool for Load, 1 or 0 for Execute) and the message boxes it raises, which
 * MessageBoxes.Capture collects as title and text pairs. Most tests start from FreshFolder and end
 * by unloading through the proxy, so the static manager is cleared before and after them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FabricationAddin;
using FabricationCore;
using Tests.Support;
using Xunit;

namespace Tests.AddIns
{
    /// <summary>
    /// AddinProxy as the native host calls it, with AddInManager behind it.
    /// </summary>
    [Collection("AddInManager")]
    public class AddinProxyTests
    {
        /// <summary>
        /// A fresh user folder, with the add-ins of earlier tests dropped: AddinProxy.Load skips
        /// loading while AddInManager reports add-ins loaded.
        /// </summary>
        private static AddinFolder FreshFolder()
        {
            AddinFolder folder = new AddinFolder();
            Dictionary<AddIn, Exception> failures = null;
            // Failures are ignored here: the folder was just created and is empty, so this load
            // only replaces whatever earlier tests left loaded.
            AddInManager.Load(ref failures);
            return folder;
        }

        [Fact]
        public void Load_then_Execute_returns_1_after_the_addin_ran_and_a_second_Load_does_not_reload()
        {
            AddinFolder folder = FreshFolder();
            folder.Write("good", "Good", AddinFolder.TestAssembly, typeof(RecordingAddin).FullName, "PROXY-GOOD");
            try
            {
                List<KeyValuePair<string, string>> boxes = MessageBoxes.Capture(() =>
                {
                    Assert.True(AddinProxy.Load());
                    // An Execute that returns 1 has run both the add-in's Execute and its
                    // Terminate, as the log below shows.
                    Assert.Equal(1, AddinProxy.Execute(0));
                });
                // A successful load and run raises no message box.
                Assert.Empty(boxes);
                Assert.Equal("Execute in PROXY-GOOD\nTerminate in PROXY-GOOD\n", folder.ReadLog());

                folder.Write("later", "Later", AddinFolder.TestAssembly, typeof(RecordingAddin).FullName, "PROXY-LATER");
                // This second Load returns true without reading "later", because add-ins are
                // already loaded, so only "Good" is enumerated.
                Assert.True(AddinProxy.Load());
                Assert.Equal(new[] { "Good" }, AddInManager.Enumerate());
            }
            finally
            {
                AddinProxy.UnloadAllAddins();
            }
        }

        [Fact]
        public unsafe void AddinManagerExists_looks_for_AddinManager_dll_in_the_folder()
        {
            // The folder that holds the AddInManager assembly, with a trailing separator, is
            // passed as a pinned character pointer.
            string withManager = Path.GetDirectoryName(typeof(AddInManager).Assembly.Location) + Path.DirectorySeparatorChar;
            string without = Path.GetTempPath();
            fixed (char* folder = withManager)
            {
                Assert.True(AddinProxy.AddinManagerExists(folder));
            }
            fixed (char* folder = without)
            {
                Assert.False(AddinProxy.AddinManagerExists(folder));
            }
        }

        [Fact]
        public void Execute_of_a_throwing_addin_returns_0_and_shows_the_addins_own_exception()
        {
            AddinFolder folder = FreshFolder();
            folder.Write("throwing", "Throwing", AddinFolder.TestAssembly, typeof(ThrowingAddin).FullName, "PROXY-THROW");
            try
            {
                // The result starts at -1, so reading 0 afterwards shows that Execute itself
                // returned 0.
                int result = -1;
                List<KeyValuePair<string, string>> boxes = MessageBoxes.Capture(() =>
                {
                    Assert.True(AddinProxy.Load());
                    result = AddinProxy.Execute(0);
                });
                Assert.Equal(0, result);
                KeyValuePair<string, string> box = Assert.Single(boxes);
                Assert.Equal("Addin Execute Error", box.Key);
                Assert.Contains("Addin: Throwing", box.Value);
                // The box names the inner InvalidOperationException, not the
                // TargetInvocationException that AddInManager hands back.
                Assert.Contains("Exception Type:InvalidOperationException", box.Value);
                Assert.Contains("Details: add-in failed on purpose", box.Value);
                // Terminate still runs after Execute throws.
                Assert.Equal("Terminate in PROXY-THROW\n", folder.ReadLog());
            }
            finally
            {
                AddinProxy.UnloadAllAddins();
            }
        }

        [Fact]
        public void Load_of_a_broken_description_shows_a_loading_error_for_it()
        {
            AddinFolder folder = FreshFolder();
            folder.Write("missing", "Missing", Path.Combine(folder.Folder, "Missing.dll"), typeof(RecordingAddin).FullName, "PROXY-MISSING");
            // A description whose assembly is missing makes Load return false and raise exactly
            // one loading-error box.
            List<KeyValuePair<string, string>> boxes = MessageBoxes.Capture(() => Assert.False(AddinProxy.Load()));
            KeyValuePair<string, string> box = Assert.Single(boxes);
            Assert.Equal("Addin Loading Error", box.Key);
            Assert.Contains("Addin: Missing", box.Value);
            Assert.Contains("Exception Type:FileNotFoundException", box.Value);
        }
    }
}
