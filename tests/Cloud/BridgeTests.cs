/*
 * Tests the bridge's Module1 entry points through raw pointers, the way a native host calls them.
 * Each test instance gets its own CloudSession, and the constructor passes that session's config
 * folder to Initialise. Dispose uninitialises the bridge and then frees every UTF-16 copy made by
 * S. Out strings pass through Out or Take, which check the BSTR length prefix and release the
 * string with Module1.SysFreeString. Calls that need an account first run SignIn, which answers
 * the sign-in dialog through CloudSession.SignIn. The Cloud collection keeps these tests from
 * running in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Tests.Support;
using Xunit;

namespace Tests.Cloud
{
    /// <summary>
    /// The bridge's Module1 as the native host calls it: strings as UTF-16 pointers, out strings
    /// read and then freed with SysFreeString.
    /// </summary>
    [Collection("Cloud")]
    public unsafe class BridgeTests : IDisposable
    {
        /// <summary>
        /// The shape of a bridge call with a single out string; Out passes it the address of a
        /// local pointer.
        /// </summary>
        private delegate int OneOut(char** result);

        private readonly CloudSession _cloud = new CloudSession();
        /// <summary>
        /// Copies made by S are freed only in Dispose, after Uninitialise, so each pointer stays
        /// valid for every call in the test.
        /// </summary>
        private readonly List<IntPtr> _strings = new List<IntPtr>();
        private readonly string _file;

        public BridgeTests()
        {
            // The upload source and nesting input; later checks compare stored and downloaded
            // copies against its text "nest v1".
            _file = Path.Combine(_cloud.Root, "Sheet1.nst");
            File.WriteAllText(_file, "nest v1");
            // Initialise returns 1 on success; Initialise_fails_without_a_path shows that null
            // gives 0.
            Assert.Equal(1, Module1.Initialise(S(_cloud.ConfigFolder)));
        }

        public void Dispose()
        {
            // The bridge is shut down before the strings it was given are freed and before the
            // server stops.
            Module1.Uninitialise();
            _strings.ForEach(Marshal.FreeHGlobal);
            _cloud.Dispose();
        }

        /// <summary>A UTF-16 copy of the text, freed when the test ends.</summary>
        private char* S(string text)
        {
            // A null-terminated UTF-16 copy in unmanaged memory, recorded so that Dispose frees
            // it.
            IntPtr copy = Marshal.StringToHGlobalUni(text);
            _strings.Add(copy);
            return (char*)copy;
        }

        /// <summary>The out string's text, freed as the native host frees it.</summary>
        private static string Take(char* bstr)
        {
            // A BSTR's byte length sits in the 4 bytes before the text.
            Assert.Equal(new string(bstr).Length * 2, *((int*)bstr - 1));
            // The text is copied into a managed string before the BSTR is released.
            string text = new string(bstr);
            // Each returned string must be taken exactly once, because this call releases it.
            Module1.SysFreeString(bstr);
            return text;
        }

        /// <summary>The out string of a call that returned 1; null when it returned 0.</summary>
        private static string Out(OneOut call)
        {
            // Starts as null so that a failed call can be checked for leaving the pointer
            // untouched.
            char* text = null;
            // On 0 the pointer must still be null and Out returns null, so Assert.Null(Out(...))
            // asserts that a call failed.
            if (call(&text) == 0)
            {
                Assert.True(text == null);
                return null;
            }
            return Take(text);
        }

        private void SignIn()
        {
            int result = 0;
            // Login blocks inside the sign-in dialog until CloudSession.SignIn completes it on a
            // timer; the closure captures its return value.
            _cloud.SignIn(() => result = Module1.CldSrv_Login(null));
            Assert.Equal(1, result);
            Assert.Equal(1, Module1.CldSrv_LoggedIn());
        }

        [Fact]
        public void Initialise_fails_without_a_path()
        {
            Assert.Equal(0, Module1.Initialise(null));
        }

        [Fact]
        public void A_storage_round_trip_on_each_service_and_an_unknown_service_fails()
        {
            // Signed out, GetRootPath returns 0 and gives no string.
            Assert.Null(Out(p => Module1.CldSrv_GetRootPath(0, p, 0)));
            SignIn();
            string[] roots = new string[2];
            for (int service = 0; service <= 1; service++)
            {
                // The lambdas below capture s rather than the loop variable.
                int s = service;
                string stored = Path.Combine(_cloud.ConfigFolder, "Storage", s == 0 ? "Fabrication" : "A360", "Jobs");
                // Each root is kept so that the two services can be compared after the loop.
                string root = roots[s] = Out(p => Module1.CldSrv_GetRootPath(0, p, s));
                string folder = Out(p => Module1.CldSrv_CreateFolder(S("Jobs"), S(root), p, s));
                // Creating Jobs a second time in the same root returns 0.
                Assert.Null(Out(p => Module1.CldSrv_CreateFolder(S("Jobs"), S(root), p, s)));
                string file = Out(p => Module1.CldSrv_UploadFile(S(_file), S(folder), p, s));
                Assert.Equal(file, Out(p => Module1.CldSrv_FileExists(1, S("Sheet1.nst"), p, s)));

                // A rename keeps the id, so FileExists for Renamed.nst returns the same file id.
                Assert.Equal(1, Module1.CldSrv_RenameFile(S(file), S(folder), S("Renamed.nst"), s));
                Assert.Null(Out(p => Module1.CldSrv_FileExists(1, S("Sheet1.nst"), p, s)));
                Assert.Equal(file, Out(p => Module1.CldSrv_FileExists(1, S("Renamed.nst"), p, s)));
                // A copy gets an id of its own.
                string copy = Out(p => Module1.CldSrv_CopyFile(S(file), S(folder), S("Copy.nst"), S(folder), p, s));
                Assert.NotEqual(file, copy);
                // The update sends "nest v2". The local file is then restored so that the next
                // service uploads v1 again; Copy.nst still reading v1 shows that the copy was
                // unaffected.
                File.WriteAllText(_file, "nest v2");
                Assert.Equal(1, Module1.CldSrv_UpdateFile(S(file), S(folder), S(_file), s));
                File.WriteAllText(_file, "nest v1");
                Assert.Equal("nest v2", File.ReadAllText(Path.Combine(stored, "Renamed.nst")));
                Assert.Equal("nest v1", File.ReadAllText(Path.Combine(stored, "Copy.nst")));

                char* name = null, id = null;
                // With a second argument of 0 this yields Jobs with its name and id, each freed
                // through Take; with 1 it returns 0.
                Assert.Equal(1, Module1.CldSrv_GetFolderInfo(1, 0, &name, &id, s));
                Assert.Equal("Jobs", Take(name));
                Assert.Equal(folder, Take(id));
                Assert.Equal(0, Module1.CldSrv_GetFolderInfo(1, 1, &name, &id, s));
                Assert.Equal(root, Out(p => Module1.CldSrv_GetFolderParentId(1, S(folder), p, s)));
                // The root has no parent, so the call fails.
                Assert.Null(Out(p => Module1.CldSrv_GetFolderParentId(1, S(root), p, s)));

                Assert.Equal(1, Module1.CldSrv_DeleteFile(S(copy), S(folder), s));
                Assert.False(File.Exists(Path.Combine(stored, "Copy.nst")));
                Assert.Equal(1, Module1.CldSrv_DeleteFolder(S(folder), s));
                Assert.Null(Out(p => Module1.CldSrv_FolderExists(1, S("Jobs"), p, s)));
                // The first removal succeeds and a repeat returns 0.
                Assert.Equal(1, Module1.CldSrv_RemoveStorageObject(1, s));
                Assert.Equal(0, Module1.CldSrv_RemoveStorageObject(1, s));
            }
            Assert.NotEqual(roots[0], roots[1]);
            // Service 2 is unknown and fails even when signed in.
            Assert.Null(Out(p => Module1.CldSrv_GetRootPath(0, p, 2)));
        }

        [Fact]
        public void The_nesting_calls_give_0_while_signed_out_and_work_once_signed_in()
        {
            char* jobId = null, message = null;
            int state;
            // Submit returns nothing; signed out, it leaves both out pointers null.
            Module1.CldSrv_SubmitCloudNest(S(_file), &jobId, &message);
            Assert.True(jobId == null && message == null);
            Assert.Equal(0, Module1.CldSrv_CloudNestPollingStatus(S("job"), &state, &message));
            Assert.Equal(0, Module1.CldSrv_DownloadCloudNest(S(_cloud.Root), S("job"), &message));
            Assert.Equal(0, Module1.CldSrv_CancelCloudNest(S("job"), &message));
            Assert.Equal(0, Module1.CldSrv_MarkCloudNestForDelete(S("job"), &message));
            // Returns 0 and, while signed out, gives no string.
            Assert.Equal(0, Module1.GetCloudDialogExitCode(&jobId));
            Assert.True(jobId == null && message == null);

            SignIn();
            Module1.CldSrv_SubmitCloudNest(S(_file), &jobId, &message);
            string job = Take(jobId);
            Assert.Equal("Job queued", Take(message));
            // Successive polls return 1 and then 2, matching ProcessHelper.GetJobState going from
            // queued to done.
            Assert.Equal(1, Module1.CldSrv_CloudNestPollingStatus(S(job), &state, &message));
            // The message is unchecked, but it must still be freed.
            Take(message);
            Assert.Equal(2, Module1.CldSrv_CloudNestPollingStatus(S(job), &state, &message));
            Take(message);
            string downloads = Path.Combine(_cloud.Root, "downloads");
            Directory.CreateDirectory(downloads);
            // Once the job is done the download succeeds, and the file keeps the submitted name
            // Sheet1.nst.
            Assert.Equal(1, Module1.CldSrv_DownloadCloudNest(S(downloads), S(job), &message));
            Take(message);
            Assert.Equal("nest v1", File.ReadAllText(Path.Combine(downloads, "Sheet1.nst")));
            Assert.Equal(1, Module1.CldSrv_CancelCloudNest(S(job), &message));
            Assert.Equal("Job Cancelled", Take(message));
            Assert.Equal(1, Module1.CldSrv_MarkCloudNestForDelete(S(job), &message));
            Assert.Equal("Job MarkedForDelete", Take(message));
            // Signed in, the call still returns 0 but hands back an empty string that must be
            // freed.
            Assert.Equal(0, Module1.GetCloudDialogExitCode(&jobId));
            Assert.Equal("", Take(jobId));
        }

        [Fact]
        public void GlueIt_publishes_a_file_and_reports_a_failure_as_0()
        {
            SignIn();
            Assert.Equal(1, Module1.CldSrv_GlueIt(S(_file)));
            // Published maps a file name to the bytes received, which are decoded here as UTF-8.
            Assert.Equal("nest v1", System.Text.Encoding.UTF8.GetString(_cloud.Server.Published["Sheet1.nst"]));
            // ProcessHelper throws for a missing file; the bridge reports that as 0.
            Assert.Equal(0, Module1.CldSrv_GlueIt(S(_file + ".missing")));
        }

        [Fact]
        public void ResolveEventHandler_loads_FabCloudAccess_from_the_folder_named_without_Cloud()
        {
            // configFilePath is set to Fab/Cloud/, and the resolver is expected to look for the
            // dll in Fab.
            string folder = Path.Combine(_cloud.Root, "Fab") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            AssemblyHelper.configFilePath = Path.Combine(folder, "Cloud") + Path.DirectorySeparatorChar;
            ResolveEventArgs request = new ResolveEventArgs("FabCloudAccess, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
            // Before the dll is present, the resolver returns null.
            Assert.Null(AssemblyHelper.ResolveEventHandler(null, request));

            // Places a copy of the FabCloudAccess assembly that these tests reference into the
            // folder.
            File.Copy(typeof(FabCloudAccess.Helpers.AuthHelper).Assembly.Location, Path.Combine(folder, "FabCloudAccess.dll"));
            Assembly loaded = AssemblyHelper.ResolveEventHandler(null, request);
            Assert.Equal("FabCloudAccess", loaded.GetName().Name);
            // The resolver records the path it loaded in fabAccessPath.
            Assert.Equal(Path.Combine(folder, "FabCloudAccess.dll"), Path.GetFullPath(AssemblyHelper.fabAccessPath));
            // A request for any other assembly name gets null.
            Assert.Null(AssemblyHelper.ResolveEventHandler(null, new ResolveEventArgs("Other")));
        }
    }
}
