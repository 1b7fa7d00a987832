/*
 * Bridges an unmanaged host to the add-in manager: it loads add-ins once, runs one by index,
 * checks for the manager library in a startup directory and unloads them all. Bool results are
 * marshaled as one byte for unmanaged callers. Load and Execute report each add-in failure through
 * a modal message box instead of throwing. Execute returns 1 on success and 0 otherwise.
 */
using FabricationAddin;
using FabricationAddin.Exceptions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FabricationCore
{
	public class AddinProxy
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool Load()
		{
			Dictionary<AddIn, Exception> dictionary = null;
			bool result;
			// When add-ins are already loaded, loading is skipped and success is reported, so only
			// the first call can surface per-add-in load errors.
			if (!AddInManager.AddinsLoaded)
			{
				result = AddInManager.Load(ref dictionary);
				if (dictionary != null && dictionary.Count > 0)
				{
					foreach (KeyValuePair<AddIn, Exception> keyValuePair in dictionary)
					{
						ThrowExceptionMessage(keyValuePair.Value, keyValuePair.Key, FabricationAddinExceptionType.Loading);
					}
				}
			}
			else
			{
				result = true;
			}
			return result;
		}

		public static int Execute(int which)
		{
			Exception ex = null;
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(Module1.HandleUnhandledException);
			bool flag = AddInManager.Execute(which, ref ex);
			if (ex != null)
			{
				// An add-in invoked through reflection has its own exception wrapped in
				// TargetInvocationException, so the inner one is shown instead.
				if (ex.InnerException != null && ex.GetType() == typeof(System.Reflection.TargetInvocationException))
				{
					ex = ex.InnerException;
				}
				ThrowExceptionMessage(ex, AddInManager.FindAddinFile(which), FabricationAddinExceptionType.Execute);
			}
			// A new delegate instance still detaches the earlier handler because removal matches
			// on target and method.
			AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(Module1.HandleUnhandledException);
			AddInManager.Terminate(which);
			int result;
			if (flag)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe static bool AddinManagerExists(char* startupdir)
		{
			bool result;
			result = false;
			// The directory is concatenated as is, so it must end with a separator: "bin\\" gives
			// "bin\\AddinManager.dll".
			if (System.IO.File.Exists(new string(startupdir) + "AddinManager.dll"))
			{
				result = true;
			}
			return result;
		}

		public static void UnloadAllAddins()
		{
			AddInManager.UnloadAllAddins();
		}

		private static void ThrowExceptionMessage(Exception ex, AddIn addin, FabricationAddinExceptionType exType)
		{
			string arg;
			switch (exType)
			{
			case FabricationAddinExceptionType.Loading:
				arg = "Loading";
				break;
			case FabricationAddinExceptionType.Execute:
				arg = "Execute";
				break;
			// Both Unknown and any unlisted value produce the "Unknown" caption.
			case FabricationAddinExceptionType.Unknown:
				arg = "Unknown";
				break;
			default:
				arg = "Unknown";
				break;
			}
			MessageBox.Show(string.Concat(new string[]
			{
				"Addin: ",
				addin.Name,
				"\nPath: ",
				addin.AssemblyFile,
				"\nVendor: ",
				addin.VendorDescription,
				"\nClassName: ",
				addin.FullClassName,
				"\nException Type:",
				ex.GetType().Name,
				"\nDetails: ",
				ex.Message
			}), "Addin " + arg + " Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
}
