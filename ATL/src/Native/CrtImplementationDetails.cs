using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// C++ runtime support of the module's managed half, which FabricationCore's glue shares: the types
// their load and unload glue names.
namespace CrtImplementationDetails
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct LanguageSupport
	{
	}

	internal class ThisModule
	{
	}

	internal class Progress
	{
		internal enum State
		{
			Uninitialized,
		}
	}

	internal class ModuleLoadException : Exception
	{
		internal ModuleLoadException(string message) : base(message)
		{
		}

		internal ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// Keeps the exception raised while cleaning up beside the one that made the load fail.
	/// </summary>
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		internal readonly Exception NestedException;

		internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}
	}

	/// <summary>
	/// Runs the registered handlers when the application domain unloads or the process exits.
	/// </summary>
	internal class ModuleUninitializer
	{
		internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		internal void AddHandler(EventHandler handler)
		{
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}
	}
}
