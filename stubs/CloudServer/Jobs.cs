// Plain stand-in for the outside web services: the nesting and publishing services. Each
// submitted file is kept under a new job id; a job is queued when submitted and done on a later
// poll, and a done job's result is the submitted file. Answers are JSON with a Reason.
using System;
using System.Collections.Generic;
using System.Web;

namespace CloudServer
{
    public partial class CloudServer
    {
        /// <summary>
        /// JobState values go out as numbers in the JSON answers. A queued job turns Done on its
        /// second state poll: the first poll sets Polls to 1 and it stays Queued, and the second
        /// makes Polls 2. Cancel and delete only change the state, and no job is ever removed from
        /// _jobs. A result is refused with 409 until the job is Done, so a cancelled or deleted job
        /// never yields its file.
        /// </summary>
        public enum JobState
        {
            Queued = 1,
            Done = 2,
            Cancelled = 3,
            MarkedForDelete = 4,
        }

        private sealed class Job
        {
            public string Name;
            public byte[] Content;
            public JobState State;
            public int Polls;
        }

        private readonly Dictionary<string, Job> _jobs = new Dictionary<string, Job>();

        /// <summary>Each published file's content, by name.</summary>
        public Dictionary<string, byte[]> Published { get; } = new Dictionary<string, byte[]>();

        /// <summary>False when the path is not a job or publishing service.</summary>
        private bool RouteJobs(Request request)
        {
            string path = request.Path;
            if (path == "/nesting/submit" || path == "/publish")
            {
                if (request.Form["name"] == null || request.Form["content"] == null)
                    return Json(request, 400, "\"Reason\":\"A file name and content are needed.\"");
                byte[] content = Convert.FromBase64String(request.Form["content"]);
                if (path == "/publish")
                {
                    Published[request.Form["name"]] = content;
                    return Json(request, 200, "\"Reason\":\"Published " + Escape(request.Form["name"]) + "\"");
                }
                string id = NewToken();
                _jobs[id] = new Job { Name = request.Form["name"], Content = content, State = JobState.Queued };
                return Json(request, 200, "\"JobId\":\"" + id + "\",\"State\":" + (int)JobState.Queued + ",\"Reason\":\"Job queued\"");
            }
            string jobId = null;
            foreach (string service in new[] { "/nesting/state/", "/nesting/result/" })
            {
                if (path.StartsWith(service))
                    jobId = Uri.UnescapeDataString(path.Substring(service.Length));
            }
            if (path == "/nesting/cancel" || path == "/nesting/delete")
                jobId = request.Form["jobId"];
            if (jobId == null)
                return false;

            Job job;
            if (!_jobs.TryGetValue(jobId, out job))
                return Json(request, 404, "\"Reason\":\"No job " + Escape(jobId) + "\"");
            if (path.StartsWith("/nesting/state/"))
            {
                job.Polls++;
                if (job.State == JobState.Queued && job.Polls > 1)
                    job.State = JobState.Done;
                return Json(request, 200, "\"JobId\":\"" + Escape(jobId) + "\",\"State\":" + (int)job.State + ",\"Reason\":\"Job " + job.State + "\"");
            }
            if (path.StartsWith("/nesting/result/"))
            {
                if (job.State != JobState.Done)
                    return Json(request, 409, "\"Reason\":\"Job " + job.State + ", not done\"");
                return Json(request, 200, "\"FileName\":\"" + Escape(job.Name) + "\",\"Content\":\"" + Convert.ToBase64String(job.Content) + "\",\"Reason\":\"Job done\"");
            }
            job.State = path == "/nesting/cancel" ? JobState.Cancelled : JobState.MarkedForDelete;
            return Json(request, 200, "\"JobId\":\"" + Escape(jobId) + "\",\"State\":" + (int)job.State + ",\"Reason\":\"Job " + job.State + "\"");
        }

        private static bool Json(Request request, int status, string members)
        {
            Answer(request.Context, status, "application/json", "{" + members + "}");
            return true;
        }

        private static string Escape(string text)
        {
            return HttpUtility.JavaScriptStringEncode(text);
        }
    }
}
