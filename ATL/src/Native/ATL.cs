using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native types of the module's native half, opaque here: each has the size the managed code shows
// for it (a field it reads, a block it allocates), else 1.
namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct CAtlReleaseManagedClassFactories
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct CComBSTR
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct CComCriticalSection
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct CComVariant
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct CFileTimeSpan
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct CHandle
	{
	}
}
