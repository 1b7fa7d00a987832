using System;
using System.IO;
using FabricationAddin;

namespace SampleAddin
{
    /// <summary>
    /// A sample add-in: it prints each call, and appends it to the file that SAMPLE_ADDIN_LOG names
    /// when that is set.
    /// </summary>
    public class SampleApplication : IExternalApplication
    {
        public void Execute()
        {
            Report("Execute");
        }

        public void Terminate()
        {
            Report("Terminate");
        }

        private static void Report(string call)
        {
            string line = "SampleAddin: " + call + " ran in " + AppDomain.CurrentDomain.FriendlyName;
            Console.WriteLine(line);
            string log = Environment.GetEnvironmentVariable("SAMPLE_ADDIN_LOG");
            if (!String.IsNullOrEmpty(log))
            {
                File.AppendAllText(log, line + Environment.NewLine);
            }
        }
    }
}
