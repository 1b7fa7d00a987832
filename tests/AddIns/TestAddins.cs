using System;
using System.IO;
using FabricationAddin;

namespace Tests.AddIns
{
    /// <summary>
    /// Add-in classes that the .addin files written by the tests name; each writes what ran, and in
    /// which AppDomain, to the file named by ADDIN_TEST_LOG, since it runs outside the test's domain.
    /// </summary>
    public class RecordingAddin : IExternalApplication
    {
        public void Execute() { Record("Execute"); }

        public void Terminate() { Record("Terminate"); }

        internal static void Record(string what)
        {
            File.AppendAllText(Environment.GetEnvironmentVariable("ADDIN_TEST_LOG"), what + " in " + AppDomain.CurrentDomain.FriendlyName + "\n");
        }
    }

    public class ThrowingAddin : IExternalApplication
    {
        public void Execute() { throw new InvalidOperationException("add-in failed on purpose"); }

        public void Terminate() { RecordingAddin.Record("Terminate"); }
    }

    public class NotAnAddin
    {
        public void Execute() { }
    }
}
