using System;
using System.Collections.Generic;
using FabricationAddin;
using FabricationCore;

namespace AddinHost
{
    /// <summary>
    /// Does the native host's part: checks for AddinManager.dll in its own folder, loads the
    /// add-ins, lists them, runs the one whose index is given on the command line and unloads them.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static unsafe int Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            fixed (char* startupdir = folder)
            {
                if (!AddinProxy.AddinManagerExists(startupdir))
                {
                    Console.WriteLine("AddinManager.dll is not in " + folder);
                    return 1;
                }
            }

            Console.WriteLine("Load: " + AddinProxy.Load());
            List<string> names = AddInManager.Enumerate();
            if (names == null)
            {
                Console.WriteLine("No add-ins loaded");
                return 0;
            }
            for (int i = 0; i < names.Count; i++)
            {
                Console.WriteLine(i + ": " + names[i]);
            }

            if (args.Length > 0)
            {
                int which = int.Parse(args[0]);
                Console.WriteLine("Execute(" + which + ") = " + AddinProxy.Execute(which));
            }

            AddinProxy.UnloadAllAddins();
            return 0;
        }
    }
}
