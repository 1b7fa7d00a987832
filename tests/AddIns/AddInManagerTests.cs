/*
 * Drives the static AddInManager the way a host does, against a fresh user folder that AddinFolder
 * creates for each test: the test writes .addin descriptions, calls Load, checks what loaded and
 * what came back in failures, then runs add-ins by index through Execute and Terminate and reads
 * the log they append to. The manager's state is static and outlives a test, so each test ends by
 * unloading all add-ins, and the shared xUnit collection keeps these tests from running in
 * parallel with the AddinProxy tests that use the same state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using FabricationAddin;
using FabricationAddin.Exceptions;
using Xunit;

namespace Tests.AddIns
{
    /// <summary>
    /// AddInManager as a host calls it: Load reads the .addin files of the user folder, then the
    /// add-ins run, each in its own AppDomain.
    /// </summary>
    [Collection("AddInManager")]
    public class AddInManagerTests
    {
        [Fact]
        public void Load_reads_the_description_and_Execute_runs_the_addin_in_its_own_domain()
        {
            AddinFolder folder = new AddinFolder();
            // A bare assembly name is looked for beside the .addin file.
            File.Copy(AddinFolder.TestAssembly, Path.Combine(folder.Folder, "Tests.dll"));
            folder.Write("good", "Good add-in", "Tests.dll", typeof(RecordingAddin).FullName, "GOOD-ID");

            Dictionary<AddIn, Exception> failures = null;
            // Load is handed a null dictionary and returns true; it stays null when every
            // description loads.
            Assert.True(AddInManager.Load(ref failures));
            try
            {
                Assert.Null(failures);
                Assert.True(AddInManager.AddinsLoaded);
                Assert.Equal(new[] { "Good add-in" }, AddInManager.Enumerate());
                // Index 0 is the position in the loaded list, here the only add-in.
                AddIn addin = AddInManager.FindAddinFile(0);
                Assert.Equal(Path.Combine(folder.Folder, "Tests.dll"), addin.AssemblyFile);
                Assert.Equal(typeof(RecordingAddin).FullName, addin.FullClassName);
                Assert.Equal("GOOD-ID", addin.AddinId);
                Assert.Equal("TEST", addin.VendorId);
                Assert.Equal("Test vendor", addin.VendorDescription);
                // The add-in's domain takes the AddInId as its friendly name, and RecordingAddin
                // writes that name into the log, which is why both log lines end with "in
                // GOOD-ID".
                Assert.Equal("GOOD-ID", addin.AddinAppDomain.FriendlyName);

                Exception error = null;
                Assert.True(AddInManager.Execute(0, ref error));
                Assert.Null(error);
                AddInManager.Terminate(0);
                // One line per call, in call order, both written from inside the add-in's domain
                // rather than the test's.
                Assert.Equal("Execute in GOOD-ID\nTerminate in GOOD-ID\n", folder.ReadLog());
            }
            finally
            {
                // Unloading in finally clears the static manager for the next test even when an
                // assertion above fails.
                AddInManager.UnloadAllAddins();
            }
        }

        [Fact]
        public void Each_failed_health_check_is_handed_back_and_an_internal_application_is_skipped()
        {
            AddinFolder folder = new AddinFolder();
            string assembly = AddinFolder.TestAssembly;
            folder.Write("same1", "Same id 1", assembly, typeof(RecordingAddin).FullName, "SAME-ID");
            folder.Write("same2", "Same id 2", assembly, typeof(RecordingAddin).FullName, "SAME-ID");
            // The subfolder "none" is never created, so this assembly cannot be found and the
            // failure is a FileNotFoundException.
            folder.Write("missing", "Missing", Path.Combine(folder.Folder, "none", "Missing.dll"), typeof(RecordingAddin).FullName, "MISSING-ID");
            // NotAnAddin has an Execute method but does not implement IExternalApplication, which
            // gives FabricationAPIBadFormatException rather than a load.
            folder.Write("plain", "Plain class", assembly, typeof(NotAnAddin).FullName, "PLAIN-ID");
            folder.Write("internal", "Internal", assembly, typeof(RecordingAddin).FullName, "INTERNAL-ID", "InternalApplication");
            // A malformed file is skipped and the others still load.
            File.WriteAllText(Path.Combine(folder.Folder, "broken.addin"), "<AddIn><Name>Broken</AddIn>");

            Dictionary<AddIn, Exception> failures = null;
            // Load still returns true although some descriptions fail; the failures dictionary is
            // filled instead.
            Assert.True(AddInManager.Load(ref failures));
            try
            {
                // Directory order decides which of the two same-id files wins; exactly one loads.
                string loaded = Assert.Single(AddInManager.Enumerate());
                Assert.StartsWith("Same id", loaded);
                Dictionary<string, Exception> byName = failures.ToDictionary(f => f.Key.Name, f => f.Value);
                // Three entries: the losing duplicate, the missing assembly and the plain class.
                // The malformed file and the InternalApplication entry add none.
                Assert.Equal(3, byName.Count);
                // The expected duplicate depends on which file won: if "Same id 1" loaded, "Same
                // id 2" must carry FabricationAPIDuplicateIDException, and the other way round.
                Assert.IsType<FabricationAPIDuplicateIDException>(byName[loaded == "Same id 1" ? "Same id 2" : "Same id 1"]);
                Assert.IsType<FileNotFoundException>(byName["Missing"]);
                Assert.IsType<FabricationAPIBadFormatException>(byName["Plain class"]);
                // The internal application is neither enumerated, since only one name loaded, nor
                // reported as a failure.
                Assert.False(byName.ContainsKey("Internal"));
            }
            finally
            {
                AddInManager.UnloadAllAddins();
            }
        }

        [Fact]
        public void An_exception_thrown_by_the_addin_comes_back_wrapped_and_Terminate_still_runs()
        {
            AddinFolder folder = new AddinFolder();
            folder.Write("throwing", "Throwing", AddinFolder.TestAssembly, typeof(ThrowingAddin).FullName, "THROW-ID");
            Dictionary<AddIn, Exception> failures = null;
            Assert.True(AddInManager.Load(ref failures));
            try
            {
                Exception error = null;
                // A throwing add-in makes Execute return false and hand the exception back through
                // error.
                Assert.False(AddInManager.Execute(0, ref error));
                // The add-in's own exception arrives as the inner exception of a
                // TargetInvocationException.
                TargetInvocationException wrapped = Assert.IsType<TargetInvocationException>(error);
                InvalidOperationException inner = Assert.IsType<InvalidOperationException>(wrapped.InnerException);
                Assert.Equal("add-in failed on purpose", inner.Message);

                AddInManager.Terminate(0);
                // Only Terminate is logged, because ThrowingAddin's Execute throws before anything
                // is written.
                Assert.Equal("Terminate in THROW-ID\n", folder.ReadLog());
            }
            finally
            {
                AddInManager.UnloadAllAddins();
            }
        }

        [Fact]
        public void Unloading_removes_each_addin_domain_once()
        {
            AddinFolder folder = new AddinFolder();
            folder.Write("one", "One", AddinFolder.TestAssembly, typeof(RecordingAddin).FullName, "ONE-ID");
            folder.Write("two", "Two", AddinFolder.TestAssembly, typeof(RecordingAddin).FullName, "TWO-ID");
            Dictionary<AddIn, Exception> failures = null;
            Assert.True(AddInManager.Load(ref failures));
            // The domain of the first load is kept to check, after reloading, that it has been
            // unloaded.
            AppDomain earlier = AddInManager.FindAddinFile(0).AddinAppDomain;
            // Loading again unloads the domains of the earlier load (Mono reports the unloaded
            // domain as such, or as a missing remoting server once the new load reuses its id).
            Assert.True(AddInManager.Load(ref failures));
            Assert.ThrowsAny<SystemException>(() => earlier.FriendlyName);
            AppDomain first = AddInManager.FindAddinFile(0).AddinAppDomain;
            AppDomain second = AddInManager.FindAddinFile(1).AddinAppDomain;

            // UnloadAddin unloads only the domain at index 0; the second add-in's domain stays
            // usable.
            AddInManager.UnloadAddin(0);
            Assert.Throws<AppDomainUnloadedException>(() => first.FriendlyName);
            Assert.NotNull(second.FriendlyName);

            // The unloaded add-in no longer runs, and unloading all passes it over.
            Exception error = null;
            // After its domain is gone, Execute of index 0 returns false, and the Terminate that
            // follows writes nothing.
            Assert.False(AddInManager.Execute(0, ref error));
            AddInManager.Terminate(0);
            AddInManager.UnloadAllAddins();
            Assert.Throws<AppDomainUnloadedException>(() => second.FriendlyName);
            // The empty log shows that no add-in code ran in this test, not even through the
            // Execute and Terminate of index 0 after its unload.
            Assert.Equal("", folder.ReadLog());
        }
    }
}
