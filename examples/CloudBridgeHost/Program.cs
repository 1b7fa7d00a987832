using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using ConsumerHelpers.Config;
using ConsumerHelpers.Storage;

namespace CloudBridgeHost
{
    /// <summary>
    /// Does the native host's part: it initialises the bridge with the Cloud folder beside it, then
    /// reads one call a line from standard input (the call's name, then its arguments; "quoted"
    /// arguments may hold spaces, and $name stands for the last out value of that name). Strings go
    /// in as UTF-16 pointers, out strings are printed and then freed with SysFreeString, and the
    /// parent window handle is 0.
    /// </summary>
    internal static class Program
    {
        private static readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        [STAThread]
        private static unsafe int Main()
        {
            string cloud = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cloud") + Path.DirectorySeparatorChar;
            fixed (char* folder = cloud)
            {
                Console.WriteLine("Initialise " + cloud + " = " + Module1.Initialise(folder));
            }

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                List<string> words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Cast<Match>()
                    .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value)
                    .Select(w => w.StartsWith("$") && Values.ContainsKey(w.Substring(1)) ? Values[w.Substring(1)] : w).ToList();
                if (words.Count == 0 || words[0].StartsWith("#"))
                    continue;
                if (words[0] == "SignInWithoutBrowser")
                    SignInWithoutBrowser();
                else
                    Call(words[0], words.Skip(1).ToList());
            }
            return 0;
        }

        private static unsafe void Call(string name, List<string> args)
        {
            MethodInfo method = typeof(Module1).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
            if (method == null)
            {
                Console.WriteLine(name + ": no such call");
                return;
            }
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = new object[parameters.Length];
            List<IntPtr> allocated = new List<IntPtr>();
            int next = 0;
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                if (type == typeof(int))
                {
                    values[i] = int.Parse(args[next++]);
                }
                else if (type == typeof(string))
                {
                    values[i] = args[next++];
                }
                else if (type == typeof(char*))
                {
                    string text = args[next++];
                    IntPtr pointer = text == "null" ? IntPtr.Zero : Marshal.StringToHGlobalUni(text);
                    allocated.Add(pointer);
                    values[i] = pointer;
                }
                else if (type == typeof(char**) || type == typeof(int*))
                {
                    IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
                    Marshal.WriteIntPtr(slot, IntPtr.Zero);
                    allocated.Add(slot);
                    values[i] = slot;
                }
                else
                {
                    // The parent window handle.
                    values[i] = IntPtr.Zero;
                }
            }

            object result = method.Invoke(null, values);
            if (method.ReturnType == typeof(char*))
                Console.WriteLine(name + " = " + (Marshal.PtrToStringUni(new IntPtr(Pointer.Unbox(result))) ?? "null"));
            else
                Console.WriteLine(name + (method.ReturnType == typeof(void) ? "" : " = " + result));

            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType == typeof(char**))
                {
                    char* text = *(char**)((IntPtr)values[i]).ToPointer();
                    if (text != null)
                    {
                        Values[parameters[i].Name] = new string(text);
                        Console.WriteLine("  " + parameters[i].Name + " = " + Values[parameters[i].Name]);
                        Module1.SysFreeString(text);
                    }
                }
                else if (parameters[i].ParameterType == typeof(int*))
                {
                    Console.WriteLine("  " + parameters[i].Name + " = " + *(int*)((IntPtr)values[i]).ToPointer());
                }
            }
            foreach (IntPtr pointer in allocated)
                Marshal.FreeHGlobal(pointer);
        }

        /// <summary>
        /// Stands in for the sign-in dialog, whose page needs a browser engine that Mono's
        /// WebBrowser lacks here: it gets a request token, opens the sign-in page as the browser
        /// would, and exchanges the approved token, which goes into the token store.
        /// </summary>
        private static void SignInWithoutBrowser()
        {
            DesktopStorageConsumer consumer = new DesktopStorageConsumer(CloudConfig.AppSetting("identityOAuthConsumerKey"), CloudConfig.AppSetting("identityOAuthConsumerSecret"));
            string requestToken;
            Uri page = consumer.RequestUserAuthorization(null, out requestToken);
            using (WebResponse response = WebRequest.Create(page).GetResponse())
                Console.WriteLine("SignInWithoutBrowser: reached " + response.ResponseUri.AbsolutePath);
            Console.WriteLine("SignInWithoutBrowser = " + consumer.ProcessUserAuthorization(requestToken, null));
        }
    }
}
