using System;
using System.IO;
using FabCloudAccess.Helpers;
using Tests.Support;
using Xunit;

namespace Tests.Cloud
{
    /// <summary>
    /// ProcessHelper as the bridge calls it, signed in against the stand-in server.
    /// </summary>
    [Collection("Cloud")]
    public class ProcessHelperTests : IDisposable
    {
        private readonly CloudSession _cloud = new CloudSession();
        private readonly AuthHelper _auth;
        private readonly ProcessHelper _process = new ProcessHelper();
        private readonly string _nest;

        public ProcessHelperTests()
        {
            _auth = _cloud.NewAuthHelper();
            // ShowLoginDialog blocks until CloudSession.SignIn completes the dialog on a timer.
            _cloud.SignIn(() => _auth.ShowLoginDialog());
            _nest = Path.Combine(_cloud.Root, "Sheet1.nst");
            // Bytes 250 to 252 would not survive conversion through UTF-8 text, so the byte
            // comparisons catch any such conversion.
            File.WriteAllBytes(_nest, new byte[] { 0, 1, 2, 250, 251, 252 });
        }

        public void Dispose()
        {
            _cloud.Dispose();
        }

        private string Submit()
        {
            string jobId, reason;
            _process.SubmitCloudNestJob(_nest, out jobId, out reason);
            Assert.Equal("Job queued", reason);
            Assert.False(String.IsNullOrEmpty(jobId));
            return jobId;
        }

        [Fact]
        public void A_submitted_job_is_queued_then_done_and_its_result_downloads()
        {
            string jobId = Submit();
            string reason;
            string folder = Path.Combine(_cloud.Root, "download");
            Directory.CreateDirectory(folder);

            // The first poll reports queued (1), and a download at this stage fails with a reason.
            Assert.Equal(1, _process.GetJobState(jobId, out reason));
            Assert.False(_process.DownloadCloudNest(folder, jobId, out reason));
            Assert.Equal("Job Queued, not done", reason);

            // The next poll reports done, and only then does the download succeed.
            Assert.Equal(2, _process.GetJobState(jobId, out reason));
            Assert.Equal("Job Done", reason);
            Assert.True(_process.DownloadCloudNest(folder, jobId, out reason));
            Assert.Equal(File.ReadAllBytes(_nest), File.ReadAllBytes(Path.Combine(folder, "Sheet1.nst")));
        }

        [Fact]
        public void Cancel_and_mark_for_delete_change_the_state_and_an_unknown_job_fails()
        {
            string jobId = Submit();
            string reason;
            Assert.True(_process.CancelCloudNest(jobId, out reason));
            Assert.Equal("Job Cancelled", reason);
            // Cancelling moves the state to 3, and marking for delete moves it to 4.
            Assert.Equal(3, _process.GetJobState(jobId, out reason));
            Assert.True(_process.MarkCloudNestForDelete(jobId, out reason));
            Assert.Equal("Job MarkedForDelete", reason);
            Assert.Equal(4, _process.GetJobState(jobId, out reason));

            // An unknown id makes cancel and mark fail, and GetJobState returns 0 with the reason
            // "No job <id>".
            Assert.False(_process.CancelCloudNest("no-such-job", out reason));
            Assert.Equal("No job no-such-job", reason);
            Assert.False(_process.MarkCloudNestForDelete("no-such-job", out reason));
            Assert.Equal(0, _process.GetJobState("no-such-job", out reason));
            Assert.Equal("No job no-such-job", reason);
        }

        [Fact]
        public void A_request_while_signed_out_is_refused()
        {
            // After LogOut, a submit gives an empty id and the reason "The token is not valid."
            Assert.True(_auth.LogOut());
            string jobId, reason;
            _process.SubmitCloudNestJob(_nest, out jobId, out reason);
            Assert.Equal("", jobId);
            Assert.Equal("The token is not valid.", reason);
        }

        [Fact]
        public void GlueIt_publishes_the_file_and_throws_for_a_missing_one()
        {
            _process.GlueIt(_nest);
            Assert.Equal(File.ReadAllBytes(_nest), _cloud.Server.Published["Sheet1.nst"]);
            // A missing file throws FileNotFoundException instead of returning a result.
            Assert.Throws<FileNotFoundException>(() => _process.GlueIt(Path.Combine(_cloud.Root, "missing.nst")));
        }
    }
}
